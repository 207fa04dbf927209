// Stand-in for the native SDK behind the C# wrappers: shared declarations of the three libraries.
// It is not the real SDK; it holds what it is given and computes what is asked from that.
#pragma once
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <string>
#include <vector>
#include <map>
#include <list>
#include <mutex>

#define SI_EXPORT extern "C" __attribute__((visibility("default")))

typedef std::u16string wstr;

// Result codes the wrappers name (eBUSDotNet.PV_*).
enum : uint32_t {
  PV_OK = 0, PV_ABORTED = 1, PV_BUFFER_TOO_SMALL = 4, PV_CANNOT_OPEN_FILE = 6, PV_FILE_ERROR = 16,
  PV_NETWORK_ERROR = 19, PV_NO_AVAILABLE_DATA = 20, PV_NO_MORE_ITEM = 21, PV_NOT_CONNECTED = 23,
  PV_NOT_ENOUGH_MEMORY = 24, PV_NOT_FOUND = 25, PV_NOT_SUPPORTED = 26, PV_ERR_OVERFLOW = 27,
  PV_STATE_ERROR = 28, PV_THREAD_ERROR = 29, PV_TIMEOUT = 30, PV_IMAGE_ERROR = 37,
  PV_MISSING_PACKETS = 39, PV_RESYNC = 40, PV_BAD_VERSION = 513, PV_BUSY = 514,
  PV_CORRUPTED_DATA = 771, PV_INVALID_DATA_FORMAT = 1281, PV_NETWORK_CONFIG_ERROR = 1536,
  PV_NO_LICENSE = 1538, PV_NO_MORE_ENTRY = 1539, PV_NOT_IMPLEMENTED = 1540,
  PV_NOT_INITIALIZED = 1541, PV_GENICAM_XML_ERROR = 2308, PV_CANT_READ_MANIFEST = 2309,
  PV_TOO_MANY_RESENDS = 2816, PV_RESENDS_FAILURE = 2817, PV_AUTO_ABORTED = 2818,
  PV_TOO_MANY_CONSECUTIVE_RESENDS = 2819, PV_GENERIC_ERROR = 16384, PV_INVALID_PARAMETER = 16385,
  PV_CANCEL = 16386, PV_PENDING = 65535
};

struct SiString {
  wstr value;
};

struct SiStringList {
  std::vector<wstr> items;
  size_t cursor = 0;
};

struct SiResult {
  uint32_t code = PV_OK;
  uint32_t oscode = 0;
  SiString description;
  SiString codeString;
  SiResult(uint32_t aCode = PV_OK, uint32_t aOS = 0) : code(aCode), oscode(aOS) {}
};

// Strings across the boundary: LPWStr arguments are UTF-16; LPWStr returns are malloc'd copies
// that the marshaller frees.
wstr si_w(const char16_t *s);
wstr si_w(const std::string &s);
std::string si_a(const wstr &s);
char16_t *si_ret(const wstr &s);
inline char16_t *si_ret(const std::string &s) { return si_ret(si_w(s)); }

// A new result object that the managed wrapper owns and deletes.
SiResult *si_result(uint32_t aCode, const std::string &aDescription = "");
// The same, copied from a result held by value (its texts filled in as a new result's are).
SiResult *si_result_of(const SiResult &aResult);
const char *si_code_name(uint32_t aCode);

// SWIG callbacks registered by each P/Invoke class's helpers.
typedef void (*SiExceptionCallback)(const char *);
typedef void (*SiExceptionArgumentCallback)(const char *, const char *);
typedef char *(*SiStringCallback)(const char *);
typedef char16_t *(*SiWStringCallback)(const char16_t *);
typedef void (*SiWStringExceptionCallback)(const char16_t *);

struct SiSwigModule {
  SiExceptionCallback exceptions[11] = {};
  SiExceptionArgumentCallback argumentExceptions[3] = {};
  SiStringCallback stringCallback = nullptr;
  SiWStringCallback wstringCallback = nullptr;
  SiWStringExceptionCallback wstringException = nullptr;
  void ArgumentNull(const char *aMessage, const char *aParam) {
    if (argumentExceptions[1]) argumentExceptions[1](aMessage, aParam);
  }
};

#define SI_SWIG_MODULE(mod, var) \
  SiSwigModule var; \
  SI_EXPORT void SWIGRegisterExceptionCallbacks_##mod(SiExceptionCallback a0, SiExceptionCallback a1, \
      SiExceptionCallback a2, SiExceptionCallback a3, SiExceptionCallback a4, SiExceptionCallback a5, \
      SiExceptionCallback a6, SiExceptionCallback a7, SiExceptionCallback a8, SiExceptionCallback a9, \
      SiExceptionCallback a10) { \
    SiExceptionCallback all[11] = { a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10 }; \
    for (int i = 0; i < 11; i++) var.exceptions[i] = all[i]; \
  } \
  SI_EXPORT void SWIGRegisterExceptionArgumentCallbacks_##mod(SiExceptionArgumentCallback a0, \
      SiExceptionArgumentCallback a1, SiExceptionArgumentCallback a2) { \
    var.argumentExceptions[0] = a0; var.argumentExceptions[1] = a1; var.argumentExceptions[2] = a2; \
  } \
  SI_EXPORT void SWIGRegisterStringCallback_##mod(SiStringCallback aCallback) { var.stringCallback = aCallback; }

// Handles: every native object is a C++ object behind the pointer the wrapper holds.
template <typename T> inline T *si_obj(void *p) { return static_cast<T *>(p); }
