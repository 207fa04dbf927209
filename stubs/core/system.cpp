// Stand-in for the native SDK: PvSystem, PvInterface, PvNetworkAdapter, PvDeviceInfo and its kinds,
// and session discovery. The world has one loopback network adapter and one USB host
// controller; Find lists the devices of the stand-in's network on them.
#include "discovery.h"
#include <dlfcn.h>
#include <fstream>

extern SiSwigModule gSwigCore;

// The simulated devices of the STANDIN_DEVICES file run in the Edge library, like virtual devices.
typedef void (*SiSimulate)(const std::map<std::string, std::string> &);

void SiWorld::LoadSettings() {
  const char *path = getenv("STANDIN_DEVICES");
  if (!path || !*path) return;
  std::ifstream in(path);
  if (!in) return;
  Dl_info self;
  if (!dladdr((void *)&si_fill_info, &self)) return;
  std::string dir = self.dli_fname;
  dir = dir.substr(0, dir.rfind('/') + 1);
  void *edge = dlopen((dir + "libeBUSDotNetLibEdge64.so").c_str(), RTLD_NOW);
  SiSimulate simulate = edge ? (SiSimulate)dlsym(edge, "si_edge_simulate") : nullptr;
  if (!simulate) return;
  std::string line;
  while (std::getline(in, line)) {
    if (!line.empty() && line.back() == '\r') line.pop_back();
    if (line.empty() || line[0] == '#') continue;
    std::map<std::string, std::string> fields;
    size_t start = 0;
    for (size_t i = 0; i <= line.size(); i++) {
      if (i == line.size() || line[i] == ';') {
        std::string f = line.substr(start, i - start);
        size_t eq = f.find('=');
        if (start == 0) fields["Kind"] = f;
        else if (eq != std::string::npos) fields[f.substr(0, eq)] = f.substr(eq + 1);
        start = i + 1;
      }
    }
    simulate(fields);
  }
}

static std::string si_hex_id(const wstr &aMAC) {
  std::string s;
  for (char16_t c : aMAC) if (c != u':') s += (char)c;
  return s;
}

void si_fill_info(SiDeviceInfo *i, SiDeviceEntry *e, SiInterface *aInterface) {
  static const int sTypes[] = { SI_INFO_GEV, SI_INFO_BRAVEREL, SI_INFO_U3V, SI_INFO_USB };
  i->type = sTypes[e->kind];
  i->iface = aInterface;
  i->vendor.value = e->vendor;
  i->model.value = e->model;
  i->version.value = e->version;
  i->manufacturerInfo.value = e->manufacturerInfo;
  i->serial.value = e->serial;
  i->userName.value = e->userDefinedName;
  i->licenseMessage.value = u"No licence was found.";
  i->mac.value = e->mac;
  i->ip.value = e->ip;
  i->mask.value = e->mask;
  i->gateway.value = e->gateway;
  i->guid.value = e->guid;
  i->deviceID = e->deviceID; i->moduleID = e->moduleID; i->subID = e->subID; i->vendorID = e->vendorID;
  i->swMajor = e->swMajor; i->swMinor = e->swMinor;
  i->ipOptions.value = u"LLA, Persistent";
  i->ipCurrent.value = u"Persistent";
  if (e->kind == SI_KIND_GEV || e->kind == SI_KIND_BRAVEREL) {
    i->uniqueID.value = e->mac;
    i->connectionID.value = e->ip;
    i->displayID.value = e->model + u" (" + e->ip + u")";
  } else {
    i->uniqueID.value = e->guid;
    i->connectionID.value = e->guid;
    i->displayID.value = e->model + u" (" + e->serial + u")";
    i->u3vSerial.value = e->serial;
    i->family.value = e->model;
    i->path.value = u"usb:" + e->guid;
    i->key.value = si_w(si_hex_id(e->guid));
    i->speedMessage.value = u"";
    i->powerMessage.value = u"";
  }
}

SiDeviceEntry *si_find_entry(const wstr &t) {
  SiWorld &w = SiWorld::Get();
  std::lock_guard<std::recursive_mutex> g(w.lock);
  for (auto *d : w.devices) {
    if (!d->online) continue;
    if (d->ip == t || si_same_mac(d->mac, t) || (!d->guid.empty() && d->guid == t) || (!d->serial.empty() && d->serial == t) ||
        (!d->userDefinedName.empty() && d->userDefinedName == t))
      return d;
  }
  return nullptr;
}

SiDeviceEntry *si_find_entry(const SiDeviceInfo *i) {
  return i ? si_find_entry(i->uniqueID.value) : nullptr;
}

// PvSystem
struct SiSystemSink {
  void *slot = nullptr;
};

struct SiSession {
  wstr name, address, local;
  uint16_t port = 0;
};

struct SiSystem {
  std::vector<std::unique_ptr<SiInterface>> interfaces;
  // What an earlier Find handed out stays valid while the system lives.
  std::vector<std::unique_ptr<SiInterface>> earlier;
  std::vector<SiSystemSink *> sinks;
  std::vector<SiSession> sessions;
  uint32_t timeout = 1500;
  bool subnetBroadcast = false;
  SiSystem() { Build(); }
  void Build() {
    for (auto &i : interfaces) earlier.push_back(std::move(i));
    interfaces.clear();
    SiInterface *lo = new SiInterface();
    lo->type = SI_INTERFACE_NETWORK;
    lo->name.value = u"lo";
    lo->description.value = u"Loopback network adapter";
    lo->mac.value = u"00:00:00:00:00:00";
    lo->ips = { u"127.0.0.1" };
    lo->masks = { u"255.0.0.0" };
    lo->gateway.value = u"0.0.0.0";
    lo->displayID.value = u"lo (127.0.0.1)";
    lo->uniqueID.value = u"lo";
    lo->compareID.value = u"lo";
    lo->driverVersion.value = u"";
    interfaces.emplace_back(lo);
    SiInterface *usb = new SiInterface();
    usb->type = SI_INTERFACE_USB;
    usb->name.value = u"USB host controller";
    usb->description.value = u"USB host controller";
    usb->displayID.value = u"USB host controller";
    usb->uniqueID.value = u"usb0";
    usb->compareID.value = u"usb0";
    interfaces.emplace_back(usb);
  }
};

static SiSystem *Y(void *p) { return static_cast<SiSystem *>(p); }
SI_EXPORT void *CSharp_new_PvSystem() { return new SiSystem(); }
SI_EXPORT void CSharp_delete_PvSystem(void *p) { delete Y(p); }
SI_EXPORT void *CSharp_PvSystem_Find(void *p) {
  SiSystem *s = Y(p);
  SiWorld &w = SiWorld::Get();
  std::lock_guard<std::recursive_mutex> g(w.lock);
  w.LoadSettings();
  s->Build();
  for (auto *e : w.devices) {
    if (!e->online) continue;
    if (e->discovered) e->discovered();
    SiInterface *iface = s->interfaces[(e->kind == SI_KIND_GEV || e->kind == SI_KIND_BRAVEREL) ? 0 : 1].get();
    SiDeviceInfo *i = new SiDeviceInfo();
    si_fill_info(i, e, iface);
    bool ignore = false;
    for (auto *k : s->sinks) {
      auto f = reinterpret_cast<void (*)(void *, void *, int *)>(k->slot);
      int ig = 0;
      if (f) { f(iface, i, &ig); ignore = ignore || ig; }
    }
    if (ignore) delete i; else iface->devices.emplace_back(i);
  }
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvSystem_FindDevice(void *p, const char16_t *t, void **info) {
  *info = nullptr;
  if (!t) { gSwigCore.ArgumentNull("null string", "aDeviceToFind"); return nullptr; }
  for (int pass = 0; pass < 2; pass++) {
    if (pass == 1) delete static_cast<SiResult *>(CSharp_PvSystem_Find(p));
    for (auto &iface : Y(p)->interfaces)
      for (auto &i : iface->devices)
        if (i->ip.value == t || si_same_mac(i->mac.value, t) || i->uniqueID.value == t || i->serial.value == t || (!i->userName.value.empty() && i->userName.value == t) || i->guid.value == t) {
          *info = i.get();
          return si_result(PV_OK);
        }
  }
  return si_result(PV_NOT_FOUND, "No device of that ID was found.");
}
SI_EXPORT void *CSharp_PvSystem_RegisterEventSink(void *p, void *s) { return si_register(Y(p)->sinks, s); }
SI_EXPORT void *CSharp_PvSystem_UnregisterEventSink(void *p, void *s) { return si_unregister(Y(p)->sinks, s); }
SI_EXPORT void *CSharp_PvSystem_GetInterface(void *p, uint32_t i) { return i < Y(p)->interfaces.size() ? Y(p)->interfaces[i].get() : nullptr; }
SI_EXPORT void *CSharp_PvSystem_GetDeviceInfo(void *p, uint32_t n) {
  for (auto &iface : Y(p)->interfaces) {
    if (n < iface->devices.size()) return iface->devices[n].get();
    n -= (uint32_t)iface->devices.size();
  }
  return nullptr;
}
SI_EXPORT uint32_t CSharp_PvSystem_DiscoverSessions(void *p) {
  SiSystem *s = Y(p);
  s->sessions.clear();
  SiWorld &w = SiWorld::Get();
  std::lock_guard<std::recursive_mutex> g(w.lock);
  for (auto *e : w.devices) {
    if (!e->online || !e->rtp) continue;
    SiSession ss;
    ss.name = e->model.empty() ? e->mac : e->model;
    ss.address = e->ip;
    ss.port = e->rtpPort;
    ss.local = u"127.0.0.1";
    s->sessions.push_back(ss);
  }
  return (uint32_t)s->sessions.size();
}
SI_EXPORT void *CSharp_PvSystem_GetSessionInfo(void *p, uint32_t i, void *info) {
  if (!info) { gSwigCore.ArgumentNull("PvSessionInfo & type is null", "aSessionInfo"); return nullptr; }
  if (i >= Y(p)->sessions.size()) return si_result(PV_INVALID_PARAMETER, "No session at that index.");
  *static_cast<SiSession *>(info) = Y(p)->sessions[i];
  return si_result(PV_OK);
}
SI_EXPORT void CSharp_PvSystem_DetectionTimeout_set(void *p, uint32_t v) { Y(p)->timeout = v; }
SI_EXPORT uint32_t CSharp_PvSystem_DetectionTimeout_get(void *p) { return Y(p)->timeout; }
SI_EXPORT void CSharp_PvSystem_SubnetBroadcastEnabled_set(void *p, int v) { Y(p)->subnetBroadcast = v != 0; }
SI_EXPORT int CSharp_PvSystem_SubnetBroadcastEnabled_get(void *p) { return Y(p)->subnetBroadcast; }
SI_EXPORT uint32_t CSharp_PvSystem_GEVSupportedVersion_get(void *p) { return 0x00020002; }
SI_EXPORT uint32_t CSharp_PvSystem_U3VSupportedVersion_get(void *p) { return 0x00010002; }
SI_EXPORT uint32_t CSharp_PvSystem_InterfaceCount_get(void *p) { return (uint32_t)Y(p)->interfaces.size(); }
SI_EXPORT uint32_t CSharp_PvSystem_DeviceCount_get(void *p) {
  uint32_t n = 0;
  for (auto &iface : Y(p)->interfaces) n += (uint32_t)iface->devices.size();
  return n;
}

// PvSystemEventSink: its native OnDeviceFound keeps every device.
SI_EXPORT void *CSharp_new_PvSystemEventSink() { return new SiSystemSink(); }
SI_EXPORT void CSharp_delete_PvSystemEventSink(void *p) { delete static_cast<SiSystemSink *>(p); }
SI_EXPORT void CSharp_PvSystemEventSink_OnDeviceFound(void *p, void *i, void *d, int *ignore) { *ignore = 0; }
SI_EXPORT void CSharp_PvSystemEventSink_director_connect(void *p, void *d) { static_cast<SiSystemSink *>(p)->slot = d; }

// PvSessionInfo
static SiSession *N(void *p) { return static_cast<SiSession *>(p); }
SI_EXPORT void *CSharp_new_PvSessionInfo() { return new SiSession(); }
SI_EXPORT void CSharp_delete_PvSessionInfo(void *p) { delete N(p); }
SI_EXPORT char16_t *CSharp_PvSessionInfo_GetName(void *p) { return si_ret(N(p)->name); }
SI_EXPORT void CSharp_PvSessionInfo_SetName(void *p, const char16_t *v) { if (!v) { gSwigCore.ArgumentNull("null string", "aValue"); return; } N(p)->name = v; }
SI_EXPORT char16_t *CSharp_PvSessionInfo_GetAddress(void *p) { return si_ret(N(p)->address); }
SI_EXPORT void CSharp_PvSessionInfo_SetAddress(void *p, const char16_t *v) { if (!v) { gSwigCore.ArgumentNull("null string", "aValue"); return; } N(p)->address = v; }
SI_EXPORT uint16_t CSharp_PvSessionInfo_GetPort(void *p) { return N(p)->port; }
SI_EXPORT void CSharp_PvSessionInfo_SetPort(void *p, uint16_t v) { N(p)->port = v; }
SI_EXPORT char16_t *CSharp_PvSessionInfo_GetLocalAddress(void *p) { return si_ret(N(p)->local); }
SI_EXPORT void CSharp_PvSessionInfo_SetLocalAddress(void *p, const char16_t *v) { if (!v) { gSwigCore.ArgumentNull("null string", "aValue"); return; } N(p)->local = v; }

// PvInterface / PvNetworkAdapter
static SiInterface *F(void *p) { return static_cast<SiInterface *>(p); }
SI_EXPORT void CSharp_delete_PvInterface(void *p) { delete F(p); }
SI_EXPORT void *CSharp_PvInterface_Copy(void *p) {
  SiInterface *c = new SiInterface();
  SiInterface *s = F(p);
  c->type = s->type; c->name = s->name; c->displayID = s->displayID; c->uniqueID = s->uniqueID; c->compareID = s->compareID;
  c->driverVersion = s->driverVersion; c->mac = s->mac; c->description = s->description; c->gateway = s->gateway;
  c->ips = s->ips; c->masks = s->masks;
  for (auto &d : s->devices) { SiDeviceInfo *i = new SiDeviceInfo(*d); i->iface = c; c->devices.emplace_back(i); }
  return c;
}
SI_EXPORT int CSharp_PvInterface_GetType(void *p) { return F(p)->type; }
SI_EXPORT void *CSharp_PvInterface_GetDeviceInfo(void *p, uint32_t i) { return i < F(p)->devices.size() ? F(p)->devices[i].get() : nullptr; }
SI_EXPORT void *CSharp_PvInterface_Name_get(void *p) { return &F(p)->name; }
SI_EXPORT void *CSharp_PvInterface_DisplayID_get(void *p) { return &F(p)->displayID; }
SI_EXPORT void *CSharp_PvInterface_UniqueID_get(void *p) { return &F(p)->uniqueID; }
SI_EXPORT void *CSharp_PvInterface_CompareID_get(void *p) { return &F(p)->compareID; }
SI_EXPORT uint32_t CSharp_PvInterface_DeviceCount_get(void *p) { return (uint32_t)F(p)->devices.size(); }
SI_EXPORT void *CSharp_PvInterface_BraverelDriverVersion_get(void *p) { return &F(p)->driverVersion; }
SI_EXPORT int CSharp_PvInterface_Type_get(void *p) { return F(p)->type; }
SI_EXPORT int CSharp_PvInterface_Compare(void *p, void *o) { return o && F(p)->compareID.value == F(o)->compareID.value; }
SI_EXPORT void *CSharp_PvNetworkAdapter_SWIGUpcast(void *p) { return p; }
SI_EXPORT void CSharp_delete_PvNetworkAdapter(void *p) { delete F(p); }
SI_EXPORT void *CSharp_new_PvNetworkAdapter() { return new SiInterface(); }
SI_EXPORT void *CSharp_PvNetworkAdapter_Assign(void *p, void *o) {
  if (!o) { gSwigCore.ArgumentNull("PvNetworkAdapter const & type is null", "aFrom"); return nullptr; }
  SiInterface *c = static_cast<SiInterface *>(CSharp_PvInterface_Copy(o));
  SiInterface *d = F(p);
  d->type = c->type; d->name = c->name; d->displayID = c->displayID; d->uniqueID = c->uniqueID; d->compareID = c->compareID;
  d->driverVersion = c->driverVersion; d->mac = c->mac; d->description = c->description; d->gateway = c->gateway;
  d->ips = c->ips; d->masks = c->masks;
  d->devices = std::move(c->devices);
  for (auto &i : d->devices) i->iface = d;
  delete c;
  return p;
}
SI_EXPORT char16_t *CSharp_PvNetworkAdapter_GetIPAddress(void *p, uint32_t i) { return i < F(p)->ips.size() ? si_ret(F(p)->ips[i]) : si_ret(wstr()); }
SI_EXPORT char16_t *CSharp_PvNetworkAdapter_GetSubnetMask(void *p, uint32_t i) { return i < F(p)->masks.size() ? si_ret(F(p)->masks[i]) : si_ret(wstr()); }
SI_EXPORT void *CSharp_PvNetworkAdapter_MACAddress_get(void *p) { return &F(p)->mac; }
SI_EXPORT void *CSharp_PvNetworkAdapter_Description_get(void *p) { return &F(p)->description; }
SI_EXPORT uint32_t CSharp_PvNetworkAdapter_IPAddressCount_get(void *p) { return (uint32_t)F(p)->ips.size(); }
SI_EXPORT void *CSharp_PvNetworkAdapter_DefaultGateway_get(void *p) { return &F(p)->gateway; }
SI_EXPORT int CSharp_PvNetworkAdapter_IsBraverelDriverInstalled_get(void *p) { return 0; }

// PvDeviceInfo and its kinds (one object; the licence fields say no licence was found)
static SiDeviceInfo *I(void *p) { return static_cast<SiDeviceInfo *>(p); }
SI_EXPORT void CSharp_delete_PvDeviceInfo(void *p) { delete I(p); }
SI_EXPORT void *CSharp_PvDeviceInfo_Copy(void *p) { return new SiDeviceInfo(*I(p)); }
SI_EXPORT int CSharp_PvDeviceInfo_GetType(void *p) { return I(p)->type; }
SI_EXPORT int CSharp_PvDeviceInfo_Type_get(void *p) { return I(p)->type; }
SI_EXPORT void *CSharp_PvDeviceInfo_GetInterface(void *p) { return I(p)->iface; }
#define SI_INFO_STR(N, F) SI_EXPORT void *CSharp_PvDeviceInfo##N##_get(void *p) { return &I(p)->F; }
SI_INFO_STR(_VendorName, vendor)
SI_INFO_STR(_ModelName, model)
SI_INFO_STR(_Version, version)
SI_INFO_STR(_ManufacturerInfo, manufacturerInfo)
SI_INFO_STR(_SerialNumber, serial)
SI_INFO_STR(_UserDefinedName, userName)
SI_INFO_STR(_LicenseMessage, licenseMessage)
SI_INFO_STR(_DisplayID, displayID)
SI_INFO_STR(_UniqueID, uniqueID)
SI_INFO_STR(_ConnectionID, connectionID)
SI_EXPORT int CSharp_PvDeviceInfo_IsConfigurationValid_get(void *p) { return 1; }
SI_EXPORT int CSharp_PvDeviceInfo_IsLicenseValid_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvDeviceInfo_Class_get(void *p) { return I(p)->deviceClass; }
#define SI_INFO_KIND(C) \
  SI_EXPORT void *CSharp_##C##_SWIGUpcast(void *p) { return p; } \
  SI_EXPORT void CSharp_delete_##C(void *p) { delete I(p); } \
  SI_EXPORT void *CSharp_new_##C() { return new SiDeviceInfo(); } \
  SI_EXPORT void *CSharp_##C##_Assign(void *p, void *o) { \
    if (!o) { gSwigCore.ArgumentNull(#C " const & type is null", "aFrom"); return nullptr; } \
    *I(p) = *I(o); return p; }
SI_INFO_KIND(PvDeviceInfoGEV)
SI_INFO_KIND(PvDeviceInfoU3V)
SI_INFO_KIND(PvDeviceInfoUSB)
SI_INFO_KIND(PvDeviceInfoBraverelProtocol)
SI_INFO_STR(GEV_MACAddress, mac)
SI_INFO_STR(GEV_IPAddress, ip)
SI_INFO_STR(GEV_DefaultGateway, gateway)
SI_INFO_STR(GEV_SubnetMask, mask)
SI_INFO_STR(GEV_IPConfigOptionsString, ipOptions)
SI_INFO_STR(GEV_IPConfigCurrentString, ipCurrent)
SI_EXPORT uint32_t CSharp_PvDeviceInfoGEV_GEVVersion_get(void *p) { return I(p)->gevVersion; }
SI_EXPORT int CSharp_PvDeviceInfoGEV_IsLLAAvailable_get(void *p) { return 1; }
SI_EXPORT int CSharp_PvDeviceInfoGEV_IsDHCPAvailable_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvDeviceInfoGEV_IsPersistentAvailable_get(void *p) { return 1; }
SI_EXPORT int CSharp_PvDeviceInfoGEV_IsPRAvailable_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvDeviceInfoGEV_IsPGAvailable_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvDeviceInfoGEV_IsLLAEnabled_get(void *p) { return 1; }
SI_EXPORT int CSharp_PvDeviceInfoGEV_IsDHCPEnabled_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvDeviceInfoGEV_IsPersistentEnabled_get(void *p) { return 1; }
SI_EXPORT int CSharp_PvDeviceInfoGEV_IsPREnabled_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvDeviceInfoGEV_IsPGEnabled_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_PvDeviceInfoU3V_GenCPVersion_get(void *p) { return 0x00010002; }
SI_EXPORT uint32_t CSharp_PvDeviceInfoU3V_U3VVersion_get(void *p) { return 0x00010002; }
SI_INFO_STR(U3V_DeviceGUID, guid)
SI_INFO_STR(U3V_FamilyName, family)
SI_INFO_STR(U3V_U3VSerialNumber, u3vSerial)
SI_INFO_STR(U3V_DevicePath, path)
SI_INFO_STR(U3V_DeviceKey, key)
SI_INFO_STR(U3V_SpeedMessage, speedMessage)
SI_INFO_STR(U3V_PowerMessage, powerMessage)
SI_EXPORT int CSharp_PvDeviceInfoU3V_IsLowSpeedSupported_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvDeviceInfoU3V_IsFullSpeedSupported_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvDeviceInfoU3V_IsHighSpeedSupported_get(void *p) { return 1; }
SI_EXPORT int CSharp_PvDeviceInfoU3V_IsSuperSpeedSupported_get(void *p) { return 1; }
SI_EXPORT int CSharp_PvDeviceInfoU3V_IsSuperSpeedPlusSupported_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvDeviceInfoU3V_IsCurrentSpeedSupported_get(void *p) { return 1; }
SI_EXPORT int CSharp_PvDeviceInfoU3V_Speed_get(void *p) { return 3; }
SI_EXPORT uint32_t CSharp_PvDeviceInfoU3V_MaxPower_get(void *p) { return 896; }
SI_EXPORT uint32_t CSharp_PvDeviceInfoU3V_MaxPacketSize_get(void *p) { return 1024; }
SI_EXPORT int CSharp_PvDeviceInfoU3V_IsBraverelDriverInstalled_get(void *p) { return I(p)->type == SI_INFO_U3V; }
SI_EXPORT int CSharp_PvDeviceInfoU3V_IsInitializedCapabilities_get(void *p) { return 1; }
SI_EXPORT int CSharp_PvDeviceInfoUSB_Status_get(void *p) { return I(p)->usbStatus; }
SI_INFO_STR(BraverelProtocol_MACAddress, mac)
SI_INFO_STR(BraverelProtocol_IPAddress, ip)
SI_INFO_STR(BraverelProtocol_SubnetMask, mask)
SI_INFO_STR(BraverelProtocol_DefaultGateway, gateway)
SI_EXPORT uint8_t CSharp_PvDeviceInfoBraverelProtocol_DeviceID_get(void *p) { return I(p)->deviceID; }
SI_EXPORT uint8_t CSharp_PvDeviceInfoBraverelProtocol_ModuleID_get(void *p) { return I(p)->moduleID; }
SI_EXPORT uint8_t CSharp_PvDeviceInfoBraverelProtocol_SubID_get(void *p) { return I(p)->subID; }
SI_EXPORT uint8_t CSharp_PvDeviceInfoBraverelProtocol_VendorID_get(void *p) { return I(p)->vendorID; }
SI_EXPORT uint8_t CSharp_PvDeviceInfoBraverelProtocol_SoftwareMajor_get(void *p) { return I(p)->swMajor; }
SI_EXPORT uint8_t CSharp_PvDeviceInfoBraverelProtocol_SoftwareMinor_get(void *p) { return I(p)->swMinor; }
