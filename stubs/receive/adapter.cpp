// Stand-in for the native SDK: the part of PvDeviceAdapter (job J26) that opening a device serial
// port, an I2C or SPI bus or a serial bridge needs: the adapter names the receiver it adapts.
#include "receive.h"

SI_EXPORT void *CSharp_new_PvDeviceAdapter(void *d) {
  SiDeviceAdapter *a = new SiDeviceAdapter();
  a->device = static_cast<SiReceiverDevice *>(d);
  return a;
}
SI_EXPORT void CSharp_delete_PvDeviceAdapter(void *p) { delete static_cast<SiDeviceAdapter *>(p); }
SI_EXPORT void *CSharp_PvDeviceAdapter_IPvDeviceAdapterSwigInterface_GetInterfaceCPtr(void *p) { return p; }
