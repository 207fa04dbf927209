// Stand-in for the native SDK: SWIG registration of the Edge P/Invoke class.
#include "standin.h"

SI_SWIG_MODULE(eBUSDotNetEdge, gSwigEdge)
