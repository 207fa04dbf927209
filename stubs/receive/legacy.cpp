// Stand-in for the native SDK: IP setup of legacy-protocol devices (PvDeviceBraverelProtocol).
// The legacy protocol reaches only devices of that kind (the BraverelProtocol lines of the
// STANDIN_DEVICES file); the device of the MAC given takes the new configuration, and discovery
// then finds it there.
#include "receive.h"
#include <cstdio>

extern SiSwigModule gSwigReceive;

static bool si_legacy_ipv4(const char16_t *s) {
  unsigned a, b, c, d;
  char tail;
  return sscanf(si_a(wstr(s)).c_str(), "%u.%u.%u.%u%c", &a, &b, &c, &d, &tail) == 4 && a < 256 && b < 256 && c < 256 && d < 256;
}

SI_EXPORT void *CSharp_PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_0(const char16_t *m, const char16_t *ip, const char16_t *mask, const char16_t *gw) {
  if (!m || !ip || !mask || !gw) { gSwigReceive.ArgumentNull("null string", !m ? "aMACAddress" : !ip ? "aIP" : !mask ? "aSubnetMask" : "aGateway"); return nullptr; }
  if (!si_legacy_ipv4(ip) || !si_legacy_ipv4(mask) || !si_legacy_ipv4(gw)) return si_result(PV_INVALID_PARAMETER, "The address is not an IPv4 address.");
  if (wstr(ip).rfind(u"127.", 0) != 0) return si_result(PV_NETWORK_CONFIG_ERROR, "The only network adapter is the loopback adapter.");
  SiWorld &w = SiWorld::Get();
  std::lock_guard<std::recursive_mutex> g(w.lock);
  SiDeviceEntry *e = w.FindByMAC(m);
  if (!e || !e->online || e->kind != SI_KIND_BRAVEREL) return si_result(PV_NOT_FOUND, "No legacy-protocol device of that MAC is on the network.");
  e->ip = ip;
  e->mask = mask;
  e->gateway = gw;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_1(const char16_t *m, const char16_t *ip, const char16_t *mask) {
  return CSharp_PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_0(m, ip, mask, u"0.0.0.0");
}
SI_EXPORT void *CSharp_PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_2(const char16_t *m, const char16_t *ip) {
  return CSharp_PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_0(m, ip, u"255.0.0.0", u"0.0.0.0");
}
// Nothing makes a native legacy-protocol device object (its members are static).
SI_EXPORT void CSharp_delete_PvDeviceBraverelProtocol(void *p) {}
