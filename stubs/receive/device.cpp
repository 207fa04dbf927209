// Stand-in for the native SDK: the receiving side's devices (PvDevice, PvDeviceGEV, PvDeviceU3V)
// and their event sinks. A device connects to an entry of the stand-in's network;
// its parameters are that entry's features.
#include "discovery.h"
#include "receive.h"
#include <cstdio>
#include <fstream>

extern SiSwigModule gSwigReceive;

enum { SI_ACCESS_UNKNOWN = 0, SI_ACCESS_OPEN = 1, SI_ACCESS_CONTROL = 2, SI_ACCESS_EXCLUSIVE = 3, SI_ACCESS_READONLY = 4 };

SiReceiverDevice::SiReceiverDevice(int aType) : type(aType) {
  auto add = [this](const char16_t *n, int64_t v, int64_t lo, int64_t hi) {
    SiGenParameter *p = comm.Add(n, SI_GEN_INTEGER, u"Communication");
    auto value = std::make_shared<int64_t>(v);
    p->min = lo; p->max = hi;
    p->getInt = [value]() { return *value; };
    p->setInt = [value](int64_t x) { *value = x; return (uint32_t)PV_OK; };
  };
  add(u"AnswerTimeout", 1000, 1, 60000);
  add(u"CommandRetryCount", 3, 0, 100);
  add(u"HeartbeatInterval", 1000, 100, 60000);
  add(u"DefaultHeartbeatTimeout", 3000, 500, 600000);
  add(u"LinkRecoveryEnabled", 0, 0, 1);
}

SiReceiverDevice::~SiReceiverDevice() {
  for (auto *a : adapters) a->device = nullptr;
  Disconnect();
  SiWorld::Get().Forget(this);
}

uint32_t SiReceiverDevice::Connect(SiDeviceEntry *e, int aAccess) {
  if (entry) return PV_STATE_ERROR;
  if (!e) return PV_NOT_FOUND;
  bool usb = e->kind == SI_KIND_U3V || e->kind == SI_KIND_USB;
  if (e->kind == SI_KIND_USB) return PV_NOT_SUPPORTED;
  if (e->kind == SI_KIND_BRAVEREL || usb != (type == SI_DEVICE_U3V)) return PV_NOT_SUPPORTED;
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  if (aAccess == SI_ACCESS_UNKNOWN) aAccess = SI_ACCESS_CONTROL;
  bool control = aAccess == SI_ACCESS_CONTROL || aAccess == SI_ACCESS_EXCLUSIVE;
  if (control && e->controller) return PV_BUSY;
  entry = e;
  access = aAccess;
  if (control) e->controller = this;
  e->links.push_back(this);
  if (e->applicationConnect) e->applicationConnect(u"127.0.0.1", 0);
  return PV_OK;
}

uint32_t SiReceiverDevice::Disconnect() {
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  if (!entry) return PV_NOT_CONNECTED;
  auto &l = entry->links;
  for (auto it = l.begin(); it != l.end(); ++it) if (*it == this) { l.erase(it); break; }
  if (entry->controller == this) entry->controller = nullptr;
  if (entry->online && entry->applicationDisconnect) entry->applicationDisconnect();
  entry = nullptr;
  return PV_OK;
}

// The device went away: the link is down until an entry of the same MAC joins the network again.
void SiReceiverDevice::OnLinkDisconnected(SiDeviceEntry *e) {
  lost = e;
  entry = nullptr;
  SiWorld::Get().waiting.push_back(std::make_pair(e->mac, (SiLinkObserver *)this));
  std::vector<SiDeviceSink *> s = sinks;
  for (auto *k : s) { auto f = reinterpret_cast<void (*)(void *)>(k->slot[0]); if (f) f(this); }
}

void SiReceiverDevice::OnLinkReconnected(SiDeviceEntry *e) {
  entry = e;
  lost = nullptr;
  e->links.push_back(this);
  if (access == SI_ACCESS_CONTROL || access == SI_ACCESS_EXCLUSIVE) e->controller = this;
  std::vector<SiDeviceSink *> s = sinks;
  for (auto *k : s) { auto f = reinterpret_cast<void (*)(void *)>(k->slot[1]); if (f) f(this); }
}

SI_EXPORT void *CSharp_new_PvGenParameterList();
SI_EXPORT void CSharp_delete_PvGenParameterList(void *p);
SI_EXPORT void CSharp_PvGenParameterList_Add(void *p, void *q);

// The features mapped to the event's ID take their values from its data; the sinks get the event,
// then (OnEventGenICam) the list of those features.
void SiReceiverDevice::OnEvent(SiDeviceEntry *e, uint16_t id, uint16_t ch, uint64_t block, uint64_t ts, const uint8_t *d, uint32_t n) {
  auto mapped = e->eventFeatures.find(id);
  if (mapped != e->eventFeatures.end()) e->eventData[id].assign(d, d + n);
  std::vector<SiDeviceSink *> s = sinks;
  for (auto *k : s) {
    auto f = reinterpret_cast<void (*)(void *, uint16_t, uint16_t, uint64_t, uint64_t, const uint8_t *, uint32_t)>(k->slot[2]);
    if (f) f(this, id, ch, block, ts, d, n);
  }
  if (mapped == e->eventFeatures.end()) return;
  void *list = CSharp_new_PvGenParameterList();
  for (auto *q : mapped->second) CSharp_PvGenParameterList_Add(list, q);
  for (auto *k : s) {
    auto f = reinterpret_cast<void (*)(void *, uint16_t, uint16_t, uint64_t, uint64_t, void *)>(k->slot[3]);
    if (f) f(this, id, ch, block, ts, list);
  }
  CSharp_delete_PvGenParameterList(list);
}

// Each read and write over the control channel reaches the sinks' command-link slots.
static void si_cmd_link(std::vector<SiDeviceSink *> s, int aSlot, uint64_t a, const uint8_t *d, uint32_t n) {
  for (auto *k : s) { auto f = reinterpret_cast<void (*)(const uint8_t *, int64_t, int64_t)>(k->slot[aSlot]); if (f) f(d, (int64_t)a, n); }
}
void SiReceiverDevice::OnCmdLinkRead(SiDeviceEntry *e, uint64_t a, const uint8_t *d, uint32_t n) { si_cmd_link(sinks, 4, a, d, n); }
void SiReceiverDevice::OnCmdLinkWrite(SiDeviceEntry *e, uint64_t a, const uint8_t *d, uint32_t n) { si_cmd_link(sinks, 5, a, d, n); }

static SiReceiverDevice *V(void *p) { return static_cast<SiReceiverDevice *>(p); }
static void si_set_result(void *r, uint32_t code, const char *text) {
  if (!r) return;
  SiResult *t = si_result(code, text);
  *static_cast<SiResult *>(r) = *t;
  delete t;
}
static const char *si_connect_text(uint32_t c) {
  switch (c) {
    case PV_OK: return "";
    case PV_NOT_FOUND: return "No device of that ID is on the network.";
    case PV_BUSY: return "Another application has control of the device.";
    case PV_NOT_SUPPORTED: return "The device cannot be reached by this kind of connection (no driver or another protocol).";
    case PV_STATE_ERROR: return "Already connected.";
    default: return "";
  }
}
static void *si_create(SiDeviceEntry *e, void *r) {
  if (!e) { si_set_result(r, PV_NOT_FOUND, si_connect_text(PV_NOT_FOUND)); return nullptr; }
  bool usb = e->kind == SI_KIND_U3V || e->kind == SI_KIND_USB;
  SiReceiverDevice *d = new SiReceiverDevice(usb ? SI_DEVICE_U3V : SI_DEVICE_GEV);
  uint32_t c = d->Connect(e, SI_ACCESS_CONTROL);
  si_set_result(r, c, si_connect_text(c));
  if (c != PV_OK) { delete d; return nullptr; }
  return d;
}

// PvDevice
SI_EXPORT void CSharp_delete_PvDevice(void *p) { delete V(p); }
SI_EXPORT void *CSharp_PvDevice_CreateAndConnect__SWIG_0(void *i, void *r) { return si_create(si_find_entry(static_cast<SiDeviceInfo *>(i)), r); }
SI_EXPORT void *CSharp_PvDevice_CreateAndConnect__SWIG_1(const char16_t *t, void *r) {
  if (!t) { gSwigReceive.ArgumentNull("null string", "aInfo"); return nullptr; }
  return si_create(si_find_entry(wstr(t)), r);
}
SI_EXPORT void CSharp_PvDevice_Free(void *p) { delete V(p); }
SI_EXPORT int CSharp_PvDevice_GetType(void *p) { return V(p)->type; }
SI_EXPORT int CSharp_PvDevice_Type_get(void *p) { return V(p)->type; }
static void *si_connect(void *p, SiDeviceEntry *e, int a) { uint32_t c = V(p)->Connect(e, a); return si_result(c, si_connect_text(c)); }
SI_EXPORT void *CSharp_PvDevice_Connect__SWIG_0(void *p, void *i) { return si_connect(p, si_find_entry(static_cast<SiDeviceInfo *>(i)), SI_ACCESS_CONTROL); }
SI_EXPORT void *CSharp_PvDevice_Connect__SWIG_1(void *p, const char16_t *t) {
  if (!t) { gSwigReceive.ArgumentNull("null string", "aInfo"); return nullptr; }
  return si_connect(p, si_find_entry(wstr(t)), SI_ACCESS_CONTROL);
}
SI_EXPORT void *CSharp_PvDevice_Disconnect(void *p) { return si_result(V(p)->Disconnect()); }
static void *si_stream_enable(void *p, uint32_t ch, bool on) {
  SiReceiverDevice *d = V(p);
  if (!d->entry) return si_result(PV_NOT_CONNECTED);
  SiGenParameter *lock = d->entry->features ? d->entry->features->Get(u"TLParamsLocked") : nullptr;
  if (lock && lock->setInt) lock->setInt(on ? 1 : 0);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDevice_StreamEnable__SWIG_0(void *p, uint32_t c) { return si_stream_enable(p, c, true); }
SI_EXPORT void *CSharp_PvDevice_StreamEnable__SWIG_1(void *p) { return si_stream_enable(p, 0, true); }
SI_EXPORT void *CSharp_PvDevice_StreamDisable__SWIG_0(void *p, uint32_t c) { return si_stream_enable(p, c, false); }
SI_EXPORT void *CSharp_PvDevice_StreamDisable__SWIG_1(void *p) { return si_stream_enable(p, 0, false); }
SI_EXPORT void *CSharp_PvDevice_DumpGenICamXML(void *p, const char16_t *f) {
  if (!f) { gSwigReceive.ArgumentNull("null string", "aFilename"); return nullptr; }
  SiReceiverDevice *d = V(p);
  if (!d->entry || !d->entry->xml) return si_result(PV_NOT_CONNECTED);
  std::ofstream out(si_a(wstr(f)), std::ios::binary);
  if (!out) return si_result(PV_CANNOT_OPEN_FILE, "The file cannot be written.");
  out << si_a(d->entry->xml());
  return si_result(out ? PV_OK : PV_FILE_ERROR);
}
SI_EXPORT void *CSharp_PvDevice_GetDefaultGenICamXMLFilename(void *p, void *s) {
  SiReceiverDevice *d = V(p);
  if (!d->entry) return si_result(PV_NOT_CONNECTED);
  wstr n = d->entry->vendor + u"_" + d->entry->model + u".xml";
  for (auto &c : n) if (c == u' ' || c == u'/') c = u'_';
  if (s) static_cast<SiString *>(s)->value = n;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDevice_ReadMemory(void *p, int64_t a, uint8_t *d, int64_t n) {
  SiReceiverDevice *v = V(p);
  if (!v->entry) return si_result(PV_NOT_CONNECTED);
  if (!d || n < 0 || !v->entry->readMemory) return si_result(PV_INVALID_PARAMETER);
  return si_result(v->entry->readMemory((uint64_t)a, d, (uint32_t)n));
}
SI_EXPORT void *CSharp_PvDevice_WriteMemory(void *p, int64_t a, uint8_t *d, int64_t n) {
  SiReceiverDevice *v = V(p);
  if (!v->entry) return si_result(PV_NOT_CONNECTED);
  if (!d || n < 0 || !v->entry->writeMemory) return si_result(PV_INVALID_PARAMETER);
  if (v->access == SI_ACCESS_READONLY || v->access == SI_ACCESS_OPEN) return si_result(PV_GENERIC_ERROR, "The connection has no write access.");
  return si_result(v->entry->writeMemory((uint64_t)a, d, (uint32_t)n));
}
SI_EXPORT void *CSharp_PvDevice_WaitForMessagingChannelIdle(void *p, uint32_t t) { return si_result(V(p)->entry ? PV_OK : PV_NOT_CONNECTED); }
SI_EXPORT void *CSharp_PvDevice_RegisterEventSink(void *p, void *s) { return si_register(V(p)->sinks, s); }
SI_EXPORT void *CSharp_PvDevice_UnregisterEventSink(void *p, void *s) { return si_unregister(V(p)->sinks, s); }
SI_EXPORT void *CSharp_PvDevice_GetUniqueID(void *p, void *s) {
  SiReceiverDevice *d = V(p);
  SiDeviceEntry *e = d->entry ? d->entry : d->lost;
  if (!e) return si_result(PV_NOT_CONNECTED);
  if (s) static_cast<SiString *>(s)->value = d->type == SI_DEVICE_U3V ? e->guid : e->mac;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDevice_Parameters_get(void *p) { SiReceiverDevice *d = V(p); return d->entry && d->entry->features ? d->entry->features : &d->none; }
SI_EXPORT void *CSharp_PvDevice_CommunicationParameters_get(void *p) { return &V(p)->comm; }
SI_EXPORT void CSharp_PvDevice_HeartbeatThreadPriority_set(void *p, uint32_t v) { V(p)->priorities[0] = v; }
SI_EXPORT uint32_t CSharp_PvDevice_HeartbeatThreadPriority_get(void *p) { return V(p)->priorities[0]; }
SI_EXPORT void CSharp_PvDevice_InterruptLinkThreadPriority_set(void *p, uint32_t v) { V(p)->priorities[1] = v; }
SI_EXPORT uint32_t CSharp_PvDevice_InterruptLinkThreadPriority_get(void *p) { return V(p)->priorities[1]; }
SI_EXPORT void CSharp_PvDevice_InterruptQueueThreadPriority_set(void *p, uint32_t v) { V(p)->priorities[2] = v; }
SI_EXPORT uint32_t CSharp_PvDevice_InterruptQueueThreadPriority_get(void *p) { return V(p)->priorities[2]; }
SI_EXPORT uint32_t CSharp_PvDevice_PayloadSize_get(void *p) {
  SiReceiverDevice *d = V(p);
  SiGenParameter *q = d->entry && d->entry->features ? d->entry->features->Get(u"PayloadSize") : nullptr;
  int64_t v = 0;
  return q && q->GetInt(v) == PV_OK ? (uint32_t)v : 0;
}
SI_EXPORT int CSharp_PvDevice_Connected_get(void *p) { return V(p)->entry != nullptr; }
// No device of the stand-in's world draws power through its link.
SI_EXPORT int CSharp_PvDevice_BraverelPowered_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvDeviceGEV_IsBraverelPowered_get(void *p) { return 0; }

// PvDeviceGEV
SI_EXPORT void *CSharp_new_PvDeviceGEV() { return new SiReceiverDevice(SI_DEVICE_GEV); }
SI_EXPORT void CSharp_delete_PvDeviceGEV(void *p) { delete V(p); }
SI_EXPORT void *CSharp_PvDeviceGEV_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvDeviceGEV_Connect__SWIG_0(void *p, void *i) { return si_connect(p, si_find_entry(static_cast<SiDeviceInfo *>(i)), SI_ACCESS_CONTROL); }
SI_EXPORT void *CSharp_PvDeviceGEV_Connect__SWIG_1(void *p, void *i, int a) { return si_connect(p, si_find_entry(static_cast<SiDeviceInfo *>(i)), a); }
SI_EXPORT void *CSharp_PvDeviceGEV_Connect__SWIG_2(void *p, const char16_t *t) {
  if (!t) { gSwigReceive.ArgumentNull("null string", "aInfo"); return nullptr; }
  return si_connect(p, si_find_entry(wstr(t)), SI_ACCESS_CONTROL);
}
SI_EXPORT void *CSharp_PvDeviceGEV_Connect__SWIG_3(void *p, const char16_t *t, int a) {
  if (!t) { gSwigReceive.ArgumentNull("null string", "aInfo"); return nullptr; }
  return si_connect(p, si_find_entry(wstr(t)), a);
}
static void *si_destination(void *p, const char16_t *ip, uint16_t port, uint32_t ch) {
  if (!ip) { gSwigReceive.ArgumentNull("null string", "aIPAddress"); return nullptr; }
  SiReceiverDevice *d = V(p);
  if (!d->entry) return si_result(PV_NOT_CONNECTED);
  d->destinations[ch] = std::make_pair(wstr(ip), port);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDeviceGEV_SetStreamDestination__SWIG_0(void *p, const char16_t *ip, uint16_t port, uint32_t ch) { return si_destination(p, ip, port, ch); }
SI_EXPORT void *CSharp_PvDeviceGEV_SetStreamDestination__SWIG_1(void *p, const char16_t *ip, uint16_t port) { return si_destination(p, ip, port, 0); }
SI_EXPORT void *CSharp_PvDeviceGEV_ResetStreamDestination__SWIG_0(void *p, uint32_t ch) {
  if (!V(p)->entry) return si_result(PV_NOT_CONNECTED);
  V(p)->destinations.erase(ch);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDeviceGEV_ResetStreamDestination__SWIG_1(void *p) { return CSharp_PvDeviceGEV_ResetStreamDestination__SWIG_0(p, 0); }
static SiGenParameter *si_packet(void *p) { SiReceiverDevice *d = V(p); return d->entry && d->entry->features ? d->entry->features->Get(u"GevSCPSPacketSize") : nullptr; }
SI_EXPORT void *CSharp_PvDeviceGEV_SetPacketSize__SWIG_0(void *p, uint32_t n, uint32_t ch) {
  SiGenParameter *q = si_packet(p);
  if (!V(p)->entry) return si_result(PV_NOT_CONNECTED);
  if (!q) return si_result(PV_NOT_SUPPORTED);
  return si_result(q->SetInt(n));
}
SI_EXPORT void *CSharp_PvDeviceGEV_SetPacketSize__SWIG_1(void *p, uint32_t n) { return CSharp_PvDeviceGEV_SetPacketSize__SWIG_0(p, n, 0); }
// The largest packet the device takes goes through the loopback adapter unfragmented.
SI_EXPORT void *CSharp_PvDeviceGEV_NegotiatePacketSize__SWIG_0(void *p, uint32_t ch, uint32_t fallback) {
  SiGenParameter *q = si_packet(p);
  if (!V(p)->entry) return si_result(PV_NOT_CONNECTED);
  if (!q) return si_result(PV_NOT_SUPPORTED);
  int64_t lo, hi, inc;
  q->Range(lo, hi, inc);
  uint32_t c = q->SetInt(hi - (hi - lo) % inc);
  if (c != PV_OK) c = q->SetInt(fallback);
  return si_result(c);
}
SI_EXPORT void *CSharp_PvDeviceGEV_NegotiatePacketSize__SWIG_1(void *p, uint32_t ch) { return CSharp_PvDeviceGEV_NegotiatePacketSize__SWIG_0(p, ch, 1476); }
SI_EXPORT void *CSharp_PvDeviceGEV_NegotiatePacketSize__SWIG_2(void *p) { return CSharp_PvDeviceGEV_NegotiatePacketSize__SWIG_0(p, 0, 1476); }
SI_EXPORT void *CSharp_PvDeviceGEV_ReadRegister(void *p, int64_t a, uint32_t *v) {
  *v = 0;
  return CSharp_PvDevice_ReadMemory(p, a, (uint8_t *)v, 4);
}
SI_EXPORT void *CSharp_PvDeviceGEV_WriteRegister__SWIG_0(void *p, int64_t a, uint32_t v, int ack) { return CSharp_PvDevice_WriteMemory(p, a, (uint8_t *)&v, 4); }
SI_EXPORT void *CSharp_PvDeviceGEV_WriteRegister__SWIG_1(void *p, int64_t a, uint32_t v) { return CSharp_PvDevice_WriteMemory(p, a, (uint8_t *)&v, 4); }
SI_EXPORT void *CSharp_PvDeviceGEV_GetAccessType(const char16_t *ip, int *a) {
  if (!ip) { gSwigReceive.ArgumentNull("null string", "aDeviceIPAddress"); return nullptr; }
  SiDeviceEntry *e = si_find_entry(wstr(ip));
  if (!e) return si_result(PV_NOT_FOUND, si_connect_text(PV_NOT_FOUND));
  *a = e->controller ? static_cast<SiReceiverDevice *>(e->controller)->access : SI_ACCESS_OPEN;
  return si_result(PV_OK);
}
static bool si_ipv4(const wstr &s) {
  unsigned a, b, c, d;
  char tail;
  return sscanf(si_a(s).c_str(), "%u.%u.%u.%u%c", &a, &b, &c, &d, &tail) == 4 && a < 256 && b < 256 && c < 256 && d < 256;
}
// Force IP: the device of that MAC takes the new configuration, if nobody is connected to it.
SI_EXPORT void *CSharp_PvDeviceGEV_SetIPConfiguration__SWIG_0(const char16_t *m, const char16_t *ip, const char16_t *mask, const char16_t *gw) {
  if (!m || !ip || !mask || !gw) { gSwigReceive.ArgumentNull("null string", "aMACAddress"); return nullptr; }
  if (!si_ipv4(ip) || !si_ipv4(mask) || !si_ipv4(gw)) return si_result(PV_INVALID_PARAMETER, "The address is not an IPv4 address.");
  if (wstr(ip).rfind(u"127.", 0) != 0) return si_result(PV_NETWORK_CONFIG_ERROR, "The only network adapter is the loopback adapter.");
  SiDeviceEntry *e = SiWorld::Get().FindByMAC(wstr(m));
  if (!e || !e->online) return si_result(PV_NOT_FOUND, si_connect_text(PV_NOT_FOUND));
  if (e->controller) return si_result(PV_BUSY, si_connect_text(PV_BUSY));
  e->ip = ip;
  e->mask = mask;
  e->gateway = gw;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDeviceGEV_SetIPConfiguration__SWIG_1(const char16_t *m, const char16_t *ip, const char16_t *mask) { return CSharp_PvDeviceGEV_SetIPConfiguration__SWIG_0(m, ip, mask, u"0.0.0.0"); }
SI_EXPORT void *CSharp_PvDeviceGEV_SetIPConfiguration__SWIG_2(const char16_t *m, const char16_t *ip) { return CSharp_PvDeviceGEV_SetIPConfiguration__SWIG_0(m, ip, u"255.0.0.0", u"0.0.0.0"); }
SI_EXPORT int CSharp_PvDeviceGEV_IsConnected_get(void *p) { return V(p)->entry != nullptr; }
SI_EXPORT int CSharp_PvDeviceGEV_AccessType_get(void *p) { return V(p)->entry ? V(p)->access : SI_ACCESS_UNKNOWN; }
SI_EXPORT int CSharp_PvDeviceGEV_Class_get(void *p) { return 0; }
SI_EXPORT void *CSharp_PvDeviceGEV_IPAddress_get(void *p) { V(p)->text.value = V(p)->entry ? V(p)->entry->ip : wstr(); return &V(p)->text; }
SI_EXPORT void *CSharp_PvDeviceGEV_MACAddress_get(void *p) { V(p)->text.value = V(p)->entry ? V(p)->entry->mac : wstr(); return &V(p)->text; }

// PvDeviceU3V
SI_EXPORT void *CSharp_new_PvDeviceU3V() { return new SiReceiverDevice(SI_DEVICE_U3V); }
SI_EXPORT void CSharp_delete_PvDeviceU3V(void *p) { delete V(p); }
SI_EXPORT void *CSharp_PvDeviceU3V_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvDeviceU3V_Connect__SWIG_0(void *p, const char16_t *t) {
  if (!t) { gSwigReceive.ArgumentNull("null string", "aDeviceGUID"); return nullptr; }
  return si_connect(p, si_find_entry(wstr(t)), SI_ACCESS_CONTROL);
}
SI_EXPORT void *CSharp_PvDeviceU3V_Connect__SWIG_1(void *p, void *i) { return si_connect(p, si_find_entry(static_cast<SiDeviceInfo *>(i)), SI_ACCESS_CONTROL); }
SI_EXPORT void *CSharp_PvDeviceU3V_GUID_get(void *p) { V(p)->text.value = V(p)->entry ? V(p)->entry->guid : wstr(); return &V(p)->text; }

// PvDeviceEventSink (director; its native methods do nothing)
static SiDeviceSink *K(void *p) { return static_cast<SiDeviceSink *>(p); }
SI_EXPORT void *CSharp_new_PvDeviceEventSink() { return new SiDeviceSink(); }
SI_EXPORT void CSharp_delete_PvDeviceEventSink(void *p) { delete K(p); }
SI_EXPORT void *CSharp_PvDeviceEventSink_PvDeviceEventSinkSwigInterface_GetInterfaceCPtr(void *p) { return p; }
SI_EXPORT void CSharp_PvDeviceEventSink_director_connect(void *p, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5) {
  void *d[] = { d0, d1, d2, d3, d4, d5 };
  for (int i = 0; i < 6; i++) K(p)->slot[i] = d[i];
}
SI_EXPORT void CSharp_PvDeviceEventSink_OnLinkDisconnected(void *p, void *d) { auto f = reinterpret_cast<void (*)(void *)>(K(p)->slot[0]); if (f) f(d); }
SI_EXPORT void CSharp_PvDeviceEventSink_OnLinkDisconnectedSwigExplicitPvDeviceEventSink(void *p, void *d) {}
SI_EXPORT void CSharp_PvDeviceEventSink_OnLinkReconnected(void *p, void *d) { auto f = reinterpret_cast<void (*)(void *)>(K(p)->slot[1]); if (f) f(d); }
SI_EXPORT void CSharp_PvDeviceEventSink_OnLinkReconnectedSwigExplicitPvDeviceEventSink(void *p, void *d) {}
SI_EXPORT void CSharp_PvDeviceEventSink_OnEvent(void *p, void *d, uint16_t id, uint16_t ch, uint64_t b, uint64_t t, uint8_t *data, uint32_t n) {
  auto f = reinterpret_cast<void (*)(void *, uint16_t, uint16_t, uint64_t, uint64_t, const uint8_t *, uint32_t)>(K(p)->slot[2]);
  if (f) f(d, id, ch, b, t, data, n);
}
SI_EXPORT void CSharp_PvDeviceEventSink_OnEventSwigExplicitPvDeviceEventSink(void *p, void *d, uint16_t id, uint16_t ch, uint64_t b, uint64_t t, uint8_t *data, uint32_t n) {}
SI_EXPORT void CSharp_PvDeviceEventSink_OnEventGenICam(void *p, void *d, uint16_t id, uint16_t ch, uint64_t b, uint64_t t, void *l) {
  auto f = reinterpret_cast<void (*)(void *, uint16_t, uint16_t, uint64_t, uint64_t, void *)>(K(p)->slot[3]);
  if (f) f(d, id, ch, b, t, l);
}
SI_EXPORT void CSharp_PvDeviceEventSink_OnEventGenICamSwigExplicitPvDeviceEventSink(void *p, void *d, uint16_t id, uint16_t ch, uint64_t b, uint64_t t, void *l) {}
SI_EXPORT void CSharp_PvDeviceEventSink_OnCmdLinkRead(void *p, uint8_t *b, int64_t a, int64_t n) { auto f = reinterpret_cast<void (*)(uint8_t *, int64_t, int64_t)>(K(p)->slot[4]); if (f) f(b, a, n); }
SI_EXPORT void CSharp_PvDeviceEventSink_OnCmdLinkReadSwigExplicitPvDeviceEventSink(void *p, uint8_t *b, int64_t a, int64_t n) {}
SI_EXPORT void CSharp_PvDeviceEventSink_OnCmdLinkWrite(void *p, uint8_t *b, int64_t a, int64_t n) { auto f = reinterpret_cast<void (*)(uint8_t *, int64_t, int64_t)>(K(p)->slot[5]); if (f) f(b, a, n); }
SI_EXPORT void CSharp_PvDeviceEventSink_OnCmdLinkWriteSwigExplicitPvDeviceEventSink(void *p, uint8_t *b, int64_t a, int64_t n) {}
