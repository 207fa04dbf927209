// Stand-in for the native SDK: the virtual device's smaller director objects (user-set notify,
// action handler, trigger callback), trigger selectors, the trigger source's selector table and
// the messaging channel.
#include "edge.h"

// IPvUserSetNotify
SI_EXPORT void *CSharp_new_IPvUserSetNotify() { return new SiCallbackHolder(); }
SI_EXPORT void CSharp_delete_IPvUserSetNotify(void *p) { delete static_cast<SiCallbackHolder *>(p); }
SI_EXPORT void CSharp_IPvUserSetNotify_director_connect(void *p, void *d) { static_cast<SiCallbackHolder *>(p)->slot = d; }
SI_EXPORT void *CSharp_IPvUserSetNotify_UserSetStateNotify(void *p, int s, uint32_t i) {
  auto f = reinterpret_cast<void *(*)(int, uint32_t)>(static_cast<SiCallbackHolder *>(p)->slot);
  return si_result_of(f ? si_take(f(s, i)) : SiResult(PV_OK));
}

// IActionHandler
SI_EXPORT void *CSharp_new_IActionHandler() { return new SiCallbackHolder(); }
SI_EXPORT void CSharp_delete_IActionHandler(void *p) { delete static_cast<SiCallbackHolder *>(p); }
SI_EXPORT void CSharp_IActionHandler_director_connect(void *p, void *d) { static_cast<SiCallbackHolder *>(p)->slot = d; }
SI_EXPORT void CSharp_IActionHandler_OnActionCommand(void *p, void *c) {
  auto f = reinterpret_cast<void (*)(void *)>(static_cast<SiCallbackHolder *>(p)->slot);
  if (f) f(c);
}

// IPvTriggerCallback
SI_EXPORT void *CSharp_new_IPvTriggerCallback() { return new SiCallbackHolder(); }
SI_EXPORT void CSharp_delete_IPvTriggerCallback(void *p) { delete static_cast<SiCallbackHolder *>(p); }
SI_EXPORT void CSharp_IPvTriggerCallback_director_connect(void *p, void *d) { static_cast<SiCallbackHolder *>(p)->slot = d; }
SI_EXPORT void CSharp_IPvTriggerCallback_TriggerCallbackMethod(void *p, void *s) {
  auto f = reinterpret_cast<void (*)(void *)>(static_cast<SiCallbackHolder *>(p)->slot);
  if (f) f(s);
}

// Trigger selectors
void SiTriggerSelector::Fire() {
  if (!mode) return;
  state = SI_TRIGGER_TRIGGERED;
  for (auto *c : callbacks) CSharp_IPvTriggerCallback_TriggerCallbackMethod(c, this);
  if (owner && index == 0) owner->pendingTriggers++;
}
static SiTriggerSelector *L(void *p) { return static_cast<SiTriggerSelector *>(p); }
static void *si_selector(const char16_t *n, const char16_t *d) { SiTriggerSelector *s = new SiTriggerSelector(); s->name = n ? wstr(n) : wstr(d); return s; }
SI_EXPORT void CSharp_delete_IPvTriggerSelector(void *p) { delete L(p); }
SI_EXPORT void CSharp_IPvTriggerSelector_Start(void *p, uint32_t h) { L(p)->height = h; L(p)->state = SI_TRIGGER_ARMED; }
SI_EXPORT void CSharp_IPvTriggerSelector_Stop(void *p) { L(p)->state = SI_TRIGGER_IDLE; }
SI_EXPORT void CSharp_IPvTriggerSelector_FireTrigger(void *p) { L(p)->Fire(); }
SI_EXPORT void CSharp_IPvTriggerSelector_Rearm(void *p) { if (L(p)->state == SI_TRIGGER_TRIGGERED) L(p)->state = SI_TRIGGER_ARMED; }
SI_EXPORT void CSharp_IPvTriggerSelector_Mode_set(void *p, int v) { L(p)->mode = v != 0; }
SI_EXPORT int CSharp_IPvTriggerSelector_Mode_get(void *p) { return L(p)->mode; }
SI_EXPORT void CSharp_IPvTriggerSelector_Source_set(void *p, uint32_t v) { L(p)->source = v; }
SI_EXPORT uint32_t CSharp_IPvTriggerSelector_Source_get(void *p) { return L(p)->source; }
SI_EXPORT int CSharp_IPvTriggerSelector_IsEnabled_get(void *p) { return L(p)->mode; }
SI_EXPORT char16_t *CSharp_IPvTriggerSelector_Name_get(void *p) { return si_ret(L(p)->name); }
SI_EXPORT int CSharp_IPvTriggerSelector_TriggerState_get(void *p) { return L(p)->state; }
#define SI_SELECTOR(C, N) \
  SI_EXPORT void *CSharp_##C##_SWIGUpcast(void *p) { return p; } \
  SI_EXPORT void CSharp_delete_##C(void *p) { delete L(p); } \
  SI_EXPORT void *CSharp_new_##C##__SWIG_0(const char16_t *n) { return si_selector(n, N); } \
  SI_EXPORT void *CSharp_new_##C##__SWIG_1() { return si_selector(nullptr, N); } \
  SI_EXPORT void CSharp_##C##_FireTrigger(void *p) { L(p)->Fire(); }
SI_SELECTOR(PvTriggerSelectorDefault, u"Default")
SI_SELECTOR(PvTriggerSelectorFrameStart, u"FrameStart")
SI_SELECTOR(PvTriggerSelectorAcquisitionStart, u"AcquisitionStart")
SI_SELECTOR(PvTriggerSelectorLineStart, u"LineStart")
SI_EXPORT void CSharp_PvTriggerSelectorDefault_Start(void *p, uint32_t h) { CSharp_IPvTriggerSelector_Start(p, h); }
SI_EXPORT void CSharp_PvTriggerSelectorDefault_Stop(void *p) { CSharp_IPvTriggerSelector_Stop(p); }
SI_EXPORT void CSharp_PvTriggerSelectorDefault_Rearm(void *p) { CSharp_IPvTriggerSelector_Rearm(p); }
SI_EXPORT void CSharp_PvTriggerSelectorDefault_Mode_set(void *p, int v) { CSharp_IPvTriggerSelector_Mode_set(p, v); }
SI_EXPORT int CSharp_PvTriggerSelectorDefault_Mode_get(void *p) { return L(p)->mode; }
SI_EXPORT void CSharp_PvTriggerSelectorDefault_Source_set(void *p, uint32_t v) { L(p)->source = v; }
SI_EXPORT uint32_t CSharp_PvTriggerSelectorDefault_Source_get(void *p) { return L(p)->source; }
SI_EXPORT char16_t *CSharp_PvTriggerSelectorDefault_Name_get(void *p) { return si_ret(L(p)->name); }
SI_EXPORT int CSharp_PvTriggerSelectorDefault_IsEnabled_get(void *p) { return L(p)->mode; }
SI_EXPORT void CSharp_PvTriggerSelectorFrameStart_Rearm(void *p) { CSharp_IPvTriggerSelector_Rearm(p); }
SI_EXPORT void CSharp_PvTriggerSelectorAcquisitionStart_Start(void *p, uint32_t h) { CSharp_IPvTriggerSelector_Start(p, h); }
SI_EXPORT void CSharp_PvTriggerSelectorAcquisitionStart_Stop(void *p) { CSharp_IPvTriggerSelector_Stop(p); }
SI_EXPORT void CSharp_PvTriggerSelectorLineStart_Start(void *p, uint32_t h) { CSharp_IPvTriggerSelector_Start(p, h); }
SI_EXPORT void CSharp_PvTriggerSelectorLineStart_Rearm(void *p) { CSharp_IPvTriggerSelector_Rearm(p); }

// The trigger source's tables of selectors and trigger sources.
static SiSource *TS(void *p) { return static_cast<SiSource *>(p); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_AddSelector(void *p, int i, void *s) {
  if (!s) return;
  TS(p)->selectors[i] = L(s);
  L(s)->owner = TS(p);
  L(s)->index = i;
}
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_AddSelectorTriggerCallback(void *p, int i, void *c) {
  if (c && TS(p)->selectors.count(i)) TS(p)->selectors[i]->callbacks.push_back(static_cast<SiCallbackHolder *>(c));
}
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_AddSource(void *p, uint32_t i, const char16_t *n) { TS(p)->triggerSources[i] = si_w(n); }
SI_EXPORT int CSharp_PvStreamingChannelSourceTrigger_GetMode(void *p) { auto &m = TS(p)->selectors; return m.count(TS(p)->currentSelector) ? m[TS(p)->currentSelector]->mode : 0; }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceTrigger_GetSource(void *p) { auto &m = TS(p)->selectors; return m.count(TS(p)->currentSelector) ? m[TS(p)->currentSelector]->source : 0; }

// GenDC source's manager
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_mGDCManager_set(void *p, void *m) { static_cast<SiSource *>(p)->genDCManager = m; }
SI_EXPORT void *CSharp_IPvSWStreamingChannelSourceGenDC_mGDCManager_get(void *p) { return static_cast<SiSource *>(p)->genDCManager; }

// IPvMessageChannel: a fired event reaches every receiver connected to the device.
static SiMessageChannel *C(void *p) { return static_cast<SiMessageChannel *>(p); }
static void *si_fire(void *p, uint16_t id, const uint8_t *d, uint32_t n, uint64_t block, uint16_t channel) {
  SiDevice *dev = C(p)->device;
  if (!dev->started) return si_result(PV_STATE_ERROR, "The device is not started.");
  if (dev->entry.links.empty()) return si_result(PV_NOT_CONNECTED, "No application is connected.");
  bool known = id < 0x9000;
  for (uint32_t e : dev->eventIDs) known = known || e == id;
  if (!known) return si_result(PV_INVALID_PARAMETER, "The event ID is not one the device declared (MapEvent).");
  dev->statistics.events++;
  if (d && n) dev->statistics.eventDatas++;
  std::vector<SiLinkObserver *> l = dev->entry.links;
  uint64_t t = dev->Timestamp();
  for (auto *o : l) o->OnEvent(&dev->entry, id, channel, block, t, d, n);
  return si_result(PV_OK);
}
SI_EXPORT void CSharp_delete_IPvMessageChannel(void *p) {}
SI_EXPORT void *CSharp_IPvMessageChannel_FireEvent__SWIG_0(void *p, uint16_t id, uint64_t b, uint16_t c) { return si_fire(p, id, nullptr, 0, b, c); }
SI_EXPORT void *CSharp_IPvMessageChannel_FireEvent__SWIG_1(void *p, uint16_t id, uint64_t b) { return si_fire(p, id, nullptr, 0, b, 0); }
SI_EXPORT void *CSharp_IPvMessageChannel_FireEvent__SWIG_2(void *p, uint16_t id) { return si_fire(p, id, nullptr, 0, 0, 0); }
SI_EXPORT void *CSharp_IPvMessageChannel_FireEvent__SWIG_3(void *p, uint16_t id, uint8_t *d, uint32_t n, uint64_t b, uint16_t c) { return si_fire(p, id, d, n, b, c); }
SI_EXPORT void *CSharp_IPvMessageChannel_FireEvent__SWIG_4(void *p, uint16_t id, uint8_t *d, uint32_t n, uint64_t b) { return si_fire(p, id, d, n, b, 0); }
SI_EXPORT void *CSharp_IPvMessageChannel_FireEvent__SWIG_5(void *p, uint16_t id, uint8_t *d, uint32_t n) { return si_fire(p, id, d, n, 0, 0); }
SI_EXPORT int CSharp_IPvMessageChannel_IsOpened(void *p) { return C(p)->device->started && !C(p)->device->entry.links.empty(); }
