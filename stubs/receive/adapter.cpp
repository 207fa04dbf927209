// Stand-in for the native SDK: PvDeviceAdapter and its interface IPvDeviceAdapter. The
// adapter reaches the receiving device it was made over: features through the checked methods of
// the connected entry's parameters, registers and memory through the device's own entry points.
#include "receive.h"
#include <algorithm>

extern SiSwigModule gSwigReceive;

SI_EXPORT void *CSharp_PvDevice_ReadMemory(void *p, int64_t a, uint8_t *d, int64_t n);
SI_EXPORT void *CSharp_PvDevice_WriteMemory(void *p, int64_t a, uint8_t *d, int64_t n);
SI_EXPORT void *CSharp_PvDevice_WaitForMessagingChannelIdle(void *p, uint32_t t);
SI_EXPORT void *CSharp_PvDevice_RegisterEventSink(void *p, void *s);
SI_EXPORT void *CSharp_PvDevice_UnregisterEventSink(void *p, void *s);
SI_EXPORT void *CSharp_PvDevice_GetUniqueID(void *p, void *s);


static SiDeviceAdapter *D(void *p) { return static_cast<SiDeviceAdapter *>(p); }

// The connected device's feature aName, or null (with aFail set to the result to return).
static SiGenParameter *si_feature(void *p, const char16_t *aName, SiResult **aFail = nullptr) {
  if (aFail) *aFail = nullptr;
  if (!aName) { gSwigReceive.ArgumentNull("null string", "aParameterName"); return nullptr; }
  SiReceiverDevice *d = D(p)->device;
  if (!d || !d->entry || !d->entry->features) {
    if (aFail) *aFail = si_result(PV_NOT_CONNECTED, "The adapter's device is not connected.");
    return nullptr;
  }
  std::lock_guard<std::recursive_mutex> g(d->entry->features->lock);
  SiGenParameter *q = d->entry->features->Get(aName);
  if (!q && aFail) *aFail = si_result(PV_NOT_FOUND, "The device has no feature named " + si_a(aName) + ".");
  return q;
}

static bool si_has(void *p, const char16_t *n, int aType) { SiGenParameter *q = si_feature(p, n); return q && q->type == aType; }

// A checked access to the feature aName of aType; aDo returns the code.
template <typename F> static void *si_access(void *p, const char16_t *aName, int aType, F aDo) {
  SiResult *fail;
  SiGenParameter *q = si_feature(p, aName, &fail);
  if (!q) return fail;
  if (aType >= 0 && q->type != aType) return si_result(PV_INVALID_PARAMETER, si_a(q->name) + " is not of the kind asked for.");
  uint32_t c = aDo(q);
  return c == PV_OK ? si_result(PV_OK) : si_result(c, si_a(q->name) + ": the device answered " + si_code_name(c) + ".");
}

static int si_is_gen_readable(void *p, const char16_t *n) { SiGenParameter *q = si_feature(p, n); return q && q->Readable(); }
static int si_is_gen_writable(void *p, const char16_t *n) { SiGenParameter *q = si_feature(p, n); return q && q->Writable(); }
static int si_is_entry_available(void *p, const char16_t *n, const char16_t *e) {
  if (!e) { gSwigReceive.ArgumentNull("null string", "aEnumEntry"); return 0; }
  SiGenParameter *q = si_feature(p, n);
  SiGenEnumEntry *x = q && q->type == SI_GEN_ENUM ? q->EntryByName(e) : nullptr;
  return x && x->Available();
}
static void *si_get_integer(void *p, const char16_t *n, int64_t *v) {
  *v = 0;
  return si_access(p, n, SI_GEN_INTEGER, [v](SiGenParameter *q) { return q->GetInt(*v); });
}
static void *si_enum_entries(void *p, const char16_t *n, void *l) {
  if (!l) { gSwigReceive.ArgumentNull("PvStringList & type is null", "aList"); return nullptr; }
  SiStringList *list = static_cast<SiStringList *>(l);
  list->items.clear();
  list->cursor = 0;
  return si_access(p, n, SI_GEN_ENUM, [list](SiGenParameter *q) {
    for (auto &e : q->entries) if (e->Available()) list->items.push_back(e->name);
    return (uint32_t)PV_OK;
  });
}
static void *si_get_enum(void *p, const char16_t *n, void *s) {
  if (!s) { gSwigReceive.ArgumentNull("PvString & type is null", "aEnumEntry"); return nullptr; }
  wstr *v = &static_cast<SiString *>(s)->value;
  v->clear();
  return si_access(p, n, SI_GEN_ENUM, [v](SiGenParameter *q) { int64_t i; return q->GetEnum(*v, i); });
}
static void *si_set_enum(void *p, const char16_t *n, const char16_t *e) {
  if (!e) { gSwigReceive.ArgumentNull("null string", "aEnumEntry"); return nullptr; }
  wstr v = e;
  return si_access(p, n, SI_GEN_ENUM, [v](SiGenParameter *q) { return q->SetEnum(v); });
}
static void *si_get_boolean(void *p, const char16_t *n, int *v) {
  *v = 0;
  return si_access(p, n, SI_GEN_BOOLEAN, [v](SiGenParameter *q) { bool b = false; uint32_t c = q->GetBool(b); *v = b; return c; });
}
static void *si_set_boolean(void *p, const char16_t *n, int v) {
  return si_access(p, n, SI_GEN_BOOLEAN, [v](SiGenParameter *q) { return q->SetBool(v != 0); });
}
static void *si_get_string(void *p, const char16_t *n, void *s) {
  if (!s) { gSwigReceive.ArgumentNull("PvString & type is null", "aValue"); return nullptr; }
  wstr *v = &static_cast<SiString *>(s)->value;
  v->clear();
  return si_access(p, n, SI_GEN_STRING, [v](SiGenParameter *q) { return q->GetString(*v); });
}
static void *si_register_length(void *p, const char16_t *n, int64_t *v) {
  *v = 0;
  return si_access(p, n, SI_GEN_REGISTER, [v](SiGenParameter *q) { *v = q->length; return (uint32_t)PV_OK; });
}
static void *si_get_register(void *p, const char16_t *n, uint8_t *b, int64_t k) {
  return si_access(p, n, SI_GEN_REGISTER, [b, k](SiGenParameter *q) { return b ? q->GetRegister(b, k) : (uint32_t)PV_INVALID_PARAMETER; });
}
static void *si_set_register(void *p, const char16_t *n, const uint8_t *b, int64_t k) {
  return si_access(p, n, SI_GEN_REGISTER, [b, k](SiGenParameter *q) { return b ? q->SetRegister(b, k) : (uint32_t)PV_INVALID_PARAMETER; });
}
static void *si_invalidator(void *p, const char16_t *n, bool aOn) {
  SiDeviceAdapter *a = D(p);
  return si_access(p, n, -1, [a, aOn](SiGenParameter *q) {
    auto &o = q->observers;
    auto it = std::find(o.begin(), o.end(), static_cast<SiGenObserver *>(a));
    if ((it != o.end()) == aOn) return (uint32_t)(aOn ? PV_STATE_ERROR : PV_NOT_FOUND);
    auto &w = a->watched;
    if (aOn) { o.push_back(a); w.push_back(q); }
    else { o.erase(it); w.erase(std::find(w.begin(), w.end(), q)); }
    return (uint32_t)PV_OK;
  });
}
static void *si_device(void *p) { return D(p)->device; }
static void *si_no_device() { return si_result(PV_NOT_CONNECTED, "The adapter was made without a device."); }
static void *si_write_register(void *p, int64_t a, uint32_t v) { return si_device(p) ? CSharp_PvDevice_WriteMemory(si_device(p), a, (uint8_t *)&v, 4) : si_no_device(); }
static void *si_read_register(void *p, int64_t a, uint32_t *v) { *v = 0; return si_device(p) ? CSharp_PvDevice_ReadMemory(si_device(p), a, (uint8_t *)v, 4) : si_no_device(); }
static void *si_write_memory(void *p, uint8_t *b, int64_t a, int64_t n) { return si_device(p) ? CSharp_PvDevice_WriteMemory(si_device(p), a, b, n) : si_no_device(); }
static void *si_read_memory(void *p, uint8_t *b, int64_t a, int64_t n) { return si_device(p) ? CSharp_PvDevice_ReadMemory(si_device(p), a, b, n) : si_no_device(); }
static void *si_wait_idle(void *p, uint32_t t) { return si_device(p) ? CSharp_PvDevice_WaitForMessagingChannelIdle(si_device(p), t) : si_no_device(); }
static int si_connected(void *p) { return D(p)->device && D(p)->device->entry; }
static int si_kind(void *p, int aKind) { return si_connected(p) && D(p)->device->entry->kind == aKind; }
static void *si_register_sink(void *p, void *s) { return si_device(p) ? CSharp_PvDevice_RegisterEventSink(si_device(p), s) : si_no_device(); }
static void *si_unregister_sink(void *p, void *s) { return si_device(p) ? CSharp_PvDevice_UnregisterEventSink(si_device(p), s) : si_no_device(); }
static void *si_unique_id(void *p, void *s) {
  if (!s) { gSwigReceive.ArgumentNull("PvString & type is null", "aID"); return nullptr; }
  return si_device(p) ? CSharp_PvDevice_GetUniqueID(si_device(p), s) : si_no_device();
}

#define SI_ADAPTER_ENTRIES(C) \
  SI_EXPORT int CSharp_##C##_IsGenIntegerInNodeMap(void *p, const char16_t *n) { return si_has(p, n, SI_GEN_INTEGER); } \
  SI_EXPORT int CSharp_##C##_IsGenEnumInNodeMap(void *p, const char16_t *n) { return si_has(p, n, SI_GEN_ENUM); } \
  SI_EXPORT int CSharp_##C##_IsGenBooleanInNodeMap(void *p, const char16_t *n) { return si_has(p, n, SI_GEN_BOOLEAN); } \
  SI_EXPORT int CSharp_##C##_IsGenRegisterInNodeMap(void *p, const char16_t *n) { return si_has(p, n, SI_GEN_REGISTER); } \
  SI_EXPORT int CSharp_##C##_IsGenReadable(void *p, const char16_t *n) { return si_is_gen_readable(p, n); } \
  SI_EXPORT int CSharp_##C##_IsGenWritable(void *p, const char16_t *n) { return si_is_gen_writable(p, n); } \
  SI_EXPORT int CSharp_##C##_IsGenEnumEntryAvailable(void *p, const char16_t *n, const char16_t *e) { return si_is_entry_available(p, n, e); } \
  SI_EXPORT void *CSharp_##C##_GetGenIntegerValue(void *p, const char16_t *n, int64_t *v) { return si_get_integer(p, n, v); } \
  SI_EXPORT void *CSharp_##C##_GetGenEnumEntriesAvailable(void *p, const char16_t *n, void *l) { return si_enum_entries(p, n, l); } \
  SI_EXPORT void *CSharp_##C##_GetGenEnumValue(void *p, const char16_t *n, void *s) { return si_get_enum(p, n, s); } \
  SI_EXPORT void *CSharp_##C##_SetGenEnumValue(void *p, const char16_t *n, const char16_t *e) { return si_set_enum(p, n, e); } \
  SI_EXPORT void *CSharp_##C##_GetGenBooleanValue(void *p, const char16_t *n, int *v) { return si_get_boolean(p, n, v); } \
  SI_EXPORT void *CSharp_##C##_SetGenBooleanValue(void *p, const char16_t *n, int v) { return si_set_boolean(p, n, v); } \
  SI_EXPORT void *CSharp_##C##_GetGenStringValue(void *p, const char16_t *n, void *s) { return si_get_string(p, n, s); } \
  SI_EXPORT void *CSharp_##C##_GetGenRegisterLength(void *p, const char16_t *n, int64_t *v) { return si_register_length(p, n, v); } \
  SI_EXPORT void *CSharp_##C##_GetGenRegisterData(void *p, const char16_t *n, uint8_t *b, int64_t k) { return si_get_register(p, n, b, k); } \
  SI_EXPORT void *CSharp_##C##_SetGenRegisterData(void *p, const char16_t *n, const uint8_t *b, int64_t k) { return si_set_register(p, n, b, k); } \
  SI_EXPORT void *CSharp_##C##_RegisterGenInvalidator(void *p, const char16_t *n) { return si_invalidator(p, n, true); } \
  SI_EXPORT void *CSharp_##C##_UnregisterGenInvalidator(void *p, const char16_t *n) { return si_invalidator(p, n, false); } \
  SI_EXPORT void *CSharp_##C##_WriteRegister(void *p, int64_t a, uint32_t v) { return si_write_register(p, a, v); } \
  SI_EXPORT void *CSharp_##C##_ReadRegister(void *p, int64_t a, uint32_t *v) { return si_read_register(p, a, v); } \
  SI_EXPORT void *CSharp_##C##_WriteMemory(void *p, uint8_t *b, int64_t a, int64_t n) { return si_write_memory(p, b, a, n); } \
  SI_EXPORT void *CSharp_##C##_ReadMemory(void *p, uint8_t *b, int64_t a, int64_t n) { return si_read_memory(p, b, a, n); } \
  SI_EXPORT void *CSharp_##C##_WaitForMessagingChannelIdle(void *p, uint32_t t) { return si_wait_idle(p, t); } \
  SI_EXPORT int CSharp_##C##_IsConnected(void *p) { return si_connected(p); } \
  SI_EXPORT int CSharp_##C##_IsBraverelPowered(void *p) { return si_kind(p, SI_KIND_BRAVEREL); } \
  SI_EXPORT int CSharp_##C##_IsGigEVision(void *p) { return si_kind(p, SI_KIND_GEV); } \
  SI_EXPORT int CSharp_##C##_IsUSB3Vision(void *p) { return si_kind(p, SI_KIND_U3V); } \
  SI_EXPORT void *CSharp_##C##_RegisterEventSink(void *p, void *s) { return si_register_sink(p, s); } \
  SI_EXPORT void *CSharp_##C##_UnregisterEventSink(void *p, void *s) { return si_unregister_sink(p, s); } \
  SI_EXPORT void *CSharp_##C##_GetUniqueID(void *p, void *s) { return si_unique_id(p, s); } \
  SI_EXPORT void *CSharp_##C##_IPvDeviceAdapterSwigInterface_GetInterfaceCPtr(void *p) { return p; }

SI_ADAPTER_ENTRIES(IPvDeviceAdapter)
SI_ADAPTER_ENTRIES(PvDeviceAdapter)

SI_EXPORT void CSharp_delete_IPvDeviceAdapter(void *p) { delete D(p); }
SI_EXPORT void *CSharp_new_PvDeviceAdapter(void *d) {
  SiDeviceAdapter *a = new SiDeviceAdapter();
  a->device = static_cast<SiReceiverDevice *>(d);
  if (a->device) { a->device->sinks.push_back(&a->sink); a->device->adapters.push_back(a); }
  return a;
}
SiDeviceAdapter::~SiDeviceAdapter() {
  if (!device) return;
  delete si_unregister(device->sinks, &sink);
  device->adapters.erase(std::find(device->adapters.begin(), device->adapters.end(), this));
}
SI_EXPORT void CSharp_delete_PvDeviceAdapter(void *p) { delete D(p); }
SI_EXPORT void CSharp_PvDeviceAdapter_director_connect(void *p, void *d0, void *d1) { D(p)->sink.slot[2] = d0; D(p)->onParameterUpdate = d1; }
SI_EXPORT void *CSharp_PvDeviceAdapter_PvDeviceEventSinkSwigInterface_GetInterfaceCPtr(void *p) { return &D(p)->sink; }
SI_EXPORT void *CSharp_PvDeviceAdapter_PvGenEventSinkSwigInterface_GetInterfaceCPtr(void *p) { return static_cast<SiGenObserver *>(D(p)); }

// As a device event sink the adapter passes what it hears on to the sinks registered on its device.
template <typename F> static void si_relay(void *p, int aSlot, F aCall) {
  SiReceiverDevice *d = D(p)->device;
  if (!d) return;
  std::vector<SiDeviceSink *> s = d->sinks;
  for (auto *k : s) if (k->slot[aSlot]) aCall(k->slot[aSlot]);
}
SI_EXPORT void CSharp_PvDeviceAdapter_OnLinkDisconnected(void *p, void *d) {
  si_relay(p, 0, [d](void *f) { reinterpret_cast<void (*)(void *)>(f)(d); });
}
SI_EXPORT void CSharp_PvDeviceAdapter_OnLinkReconnected(void *p, void *d) {
  si_relay(p, 1, [d](void *f) { reinterpret_cast<void (*)(void *)>(f)(d); });
}
SI_EXPORT void CSharp_PvDeviceAdapter_OnEventGenICam(void *p, void *d, uint16_t id, uint16_t ch, uint64_t b, uint64_t t, void *l) {
  si_relay(p, 3, [=](void *f) { reinterpret_cast<void (*)(void *, uint16_t, uint16_t, uint64_t, uint64_t, void *)>(f)(d, id, ch, b, t, l); });
}
SI_EXPORT void CSharp_PvDeviceAdapter_OnCmdLinkRead(void *p, uint8_t *b, int64_t a, int64_t n) {
  si_relay(p, 4, [=](void *f) { reinterpret_cast<void (*)(uint8_t *, int64_t, int64_t)>(f)(b, a, n); });
}
SI_EXPORT void CSharp_PvDeviceAdapter_OnCmdLinkWrite(void *p, uint8_t *b, int64_t a, int64_t n) {
  si_relay(p, 5, [=](void *f) { reinterpret_cast<void (*)(uint8_t *, int64_t, int64_t)>(f)(b, a, n); });
}
