// Stand-in for the native SDK: stream sources. Each method calls the managed override when its
// slot holds one, and the native behaviour otherwise. The native default source makes a test
// pattern that follows its width, height and pixel type.
#include "edge.h"

void SiDirector::Connect(const std::vector<int> &aSlots, void **aDelegates) {
  for (size_t i = 0; i < aSlots.size(); i++) slot[aSlots[i]] = aDelegates[i];
}

SiResult si_take(void *aResult) {
  if (!aResult) return SiResult(PV_OK);
  return *static_cast<SiResult *>(aResult);
}

// Register sink
SiResult SiRegisterSink::PreRead(SiRegister *r) { auto f = Slot<void *(*)(void *)>(SI_PreRead); return f ? si_take(f(r)) : DefPreRead(r); }
void SiRegisterSink::PostRead(SiRegister *r) { auto f = Slot<void (*)(void *)>(SI_PostRead); if (f) f(r); }
SiResult SiRegisterSink::PreWrite(SiRegister *r) { auto f = Slot<void *(*)(void *)>(SI_PreWrite); return f ? si_take(f(r)) : SiResult(PV_OK); }
void SiRegisterSink::PostWrite(SiRegister *r) { auto f = Slot<void (*)(void *)>(SI_PostWrite); if (f) f(r); else DefPostWrite(r); }
SiResult SiRegisterSink::Persist(SiRegister *r, void *s) { auto f = Slot<void *(*)(void *, void *)>(SI_Persist); return f ? si_take(f(r, s)) : SiResult(PV_OK); }

SiSource::~SiSource() {
  for (auto *b : pool) delete b;
}

#define SI_CALL0(SLOT, RET, DEF) { auto f = Slot<RET (*)()>(SLOT); return f ? f() : DEF(); }
uint32_t SiSource::GetWidth() SI_CALL0(SI_GetWidth, uint32_t, DefGetWidth)
uint32_t SiSource::GetHeight() SI_CALL0(SI_GetHeight, uint32_t, DefGetHeight)
uint32_t SiSource::GetOffsetX() SI_CALL0(SI_GetOffsetX, uint32_t, DefGetOffsetX)
uint32_t SiSource::GetOffsetY() SI_CALL0(SI_GetOffsetY, uint32_t, DefGetOffsetY)
int SiSource::GetPixelType() SI_CALL0(SI_GetPixelType, int, DefGetPixelType)
uint32_t SiSource::GetChunksSize() SI_CALL0(SI_GetChunksSize, uint32_t, DefGetChunksSize)
uint32_t SiSource::GetPayloadSize() SI_CALL0(SI_GetPayloadSize, uint32_t, DefGetPayloadSize)
int SiSource::GetScanType() SI_CALL0(SI_GetScanType, int, DefGetScanType)
bool SiSource::GetChunkModeActive() { auto f = Slot<int (*)()>(SI_GetChunkModeActive); return f ? f() != 0 : DefGetChunkModeActive(); }
bool SiSource::GetChunkEnable(uint32_t id) { auto f = Slot<int (*)(uint32_t)>(SI_GetChunkEnable); return f ? f(id) != 0 : DefGetChunkEnable(id); }
void SiSource::GetWidthInfo(uint32_t *a, uint32_t *b, uint32_t *c) { auto f = Slot<void (*)(uint32_t *, uint32_t *, uint32_t *)>(SI_GetWidthInfo); if (f) f(a, b, c); else DefGetWidthInfo(a, b, c); }
void SiSource::GetHeightInfo(uint32_t *a, uint32_t *b, uint32_t *c) { auto f = Slot<void (*)(uint32_t *, uint32_t *, uint32_t *)>(SI_GetHeightInfo); if (f) f(a, b, c); else DefGetHeightInfo(a, b, c); }
SiResult SiSource::GetSupportedPixelType(int i, int *t) { auto f = Slot<void *(*)(int, int *)>(SI_GetSupportedPixelType); return f ? si_take(f(i, t)) : DefGetSupportedPixelType(i, t); }
SiResult SiSource::GetSupportedChunk(int i, uint32_t *id, wstr &name) {
  auto f = Slot<void *(*)(int, uint32_t *, void **)>(SI_GetSupportedChunk);
  if (!f) return DefGetSupportedChunk(i, id, name);
  void *s = nullptr;
  SiResult r = si_take(f(i, id, &s));
  name = s ? static_cast<SiString *>(s)->value : wstr();
  return r;
}
SiResult SiSource::GetGevSCPSPacketSizeInfo(uint32_t *m) { auto f = Slot<void *(*)(uint32_t *)>(SI_GetGevSCPSPacketSizeInfo); return f ? si_take(f(m)) : DefGetGevSCPSPacketSizeInfo(m); }
#define SI_CALLSET(NAME, SLOT, T) SiResult SiSource::NAME(T v) { auto f = Slot<void *(*)(T)>(SLOT); return f ? si_take(f(v)) : Def##NAME(v); }
SI_CALLSET(SetWidth, SI_SetWidth, uint32_t)
SI_CALLSET(SetHeight, SI_SetHeight, uint32_t)
SI_CALLSET(SetOffsetX, SI_SetOffsetX, uint32_t)
SI_CALLSET(SetOffsetY, SI_SetOffsetY, uint32_t)
SI_CALLSET(SetPixelType, SI_SetPixelType, int)
SI_CALLSET(SetTestPayloadFormatMode, SI_SetTestPayloadFormatMode, int)
SiResult SiSource::SetChunkModeActive(bool v) { auto f = Slot<void *(*)(int)>(SI_SetChunkModeActive); return f ? si_take(f(v)) : DefSetChunkModeActive(v); }
SiResult SiSource::SetChunkEnable(uint32_t id, bool v) { auto f = Slot<void *(*)(uint32_t, int)>(SI_SetChunkEnable); return f ? si_take(f(id, v)) : DefSetChunkEnable(id, v); }
SiResult SiSource::SetGenDCStreamingMode(bool v) { auto f = Slot<void *(*)(int)>(SI_SetGenDCStreamingMode); return f ? si_take(f(v)) : DefSetGenDCStreamingMode(v); }
void SiSource::OnOpen(const char16_t *ip, uint16_t port) { auto f = Slot<void (*)(const char16_t *, uint16_t)>(SI_OnOpen); if (f) f(ip, port); else DefOnOpen(ip, port); }
#define SI_CALLV(NAME, SLOT) void SiSource::NAME() { auto f = Slot<void (*)()>(SLOT); if (f) f(); else Def##NAME(); }
SI_CALLV(OnClose, SI_OnClose)
SI_CALLV(OnStreamingStart, SI_OnStreamingStart)
SI_CALLV(OnStreamingStop, SI_OnStreamingStop)
SI_CALLV(PostRetrieveBufferProc, SI_PostRetrieveBufferProc)
SI_CALLV(AbortQueuedBuffers, SI_AbortQueuedBuffers)
SI_CALLV(SetupGenDCContainer, SI_SetupGenDCContainer)
SI_CALLV(FireTrigger, SI_FireTrigger)
#define SI_CALLMF(NAME, SLOT, F) void SiSource::NAME(SiRegisterMap *m, F *fa) { auto f = Slot<void (*)(void *, void *)>(SLOT); if (f) f(m, fa); else Def##NAME(m, fa); }
SI_CALLMF(CreateRegisters, SI_CreateRegisters, SiRegisterFactory)
SI_CALLMF(CreateGenApiFeatures, SI_CreateGenApiFeatures, SiGenApiFactory)
SI_CALLMF(CreateTriggerSelector, SI_CreateTriggerSelector, void)
SI_CALLMF(CreateTriggerMode, SI_CreateTriggerMode, void)
SI_CALLMF(CreateTriggerSource, SI_CreateTriggerSource, void)
SI_CALLMF(CreateTriggerSoftware, SI_CreateTriggerSoftware, void)
bool SiSource::IsPayloadTypeSupported(int t) { auto f = Slot<int (*)(int)>(SI_IsPayloadTypeSupported); return f ? f(t) != 0 : DefIsPayloadTypeSupported(t); }
void SiSource::SetMultiPartAllowed(bool v) { auto f = Slot<void (*)(int)>(SI_SetMultiPartAllowed); if (f) f(v); else DefSetMultiPartAllowed(v); }
void SiSource::SetLargeLeaderTrailerEnabled(bool v, uint32_t m) { auto f = Slot<void (*)(int, uint32_t)>(SI_SetLargeLeaderTrailerEnabled); if (f) f(v, m); else DefSetLargeLeaderTrailerEnabled(v, m); }
SiBuffer *SiSource::AllocBuffer() { auto f = Slot<void *(*)()>(SI_AllocBuffer); return f ? static_cast<SiBuffer *>(f()) : DefAllocBuffer(); }
void SiSource::FreeBuffer(SiBuffer *b) { auto f = Slot<void (*)(void *)>(SI_FreeBuffer); if (f) f(b); else DefFreeBuffer(b); }
SiResult SiSource::GetTxNumBuffersToUse(uint32_t *n) { auto f = Slot<void *(*)(uint32_t *)>(SI_GetTxNumBuffersToUse); return f ? si_take(f(n)) : DefGetTxNumBuffersToUse(n); }
SiResult SiSource::QueueBuffer(SiBuffer *b) { auto f = Slot<void *(*)(void *)>(SI_QueueBuffer); return f ? si_take(f(b)) : DefQueueBuffer(b); }
bool SiSource::PreQueueBufferProc() { auto f = Slot<int (*)()>(SI_PreQueueBufferProc); return f ? f() != 0 : DefPreQueueBufferProc(); }
SiResult SiSource::RetrieveBuffer(SiBuffer **b) {
  auto f = Slot<void *(*)(void **)>(SI_RetrieveBuffer);
  if (!f) return DefRetrieveBuffer(b);
  void *p = nullptr;
  SiResult r = si_take(f(&p));
  *b = static_cast<SiBuffer *>(p);
  return r;
}
void SiSource::AssignGenDCManager(void *m) { auto f = Slot<void (*)(void *)>(SI_AssignGenDCManager); if (f) f(m); else DefAssignGenDCManager(m); }
bool SiSource::GetGenDCStreamingMode() { auto f = Slot<int (*)()>(SI_GetGenDCStreamingMode); return f ? f() != 0 : DefGetGenDCStreamingMode(); }

// Native behaviour
static bool si_native_image(int kind) { return kind == SI_SOURCE_DEFAULT || kind == SI_SOURCE_TRIGGER; }

void SiSource::DefGetWidthInfo(uint32_t *a, uint32_t *b, uint32_t *c) {
  if (si_native_image(kind)) { *a = 4; *b = 16384; *c = 4; } else { *a = *b = 0; *c = 1; }
}

void SiSource::DefGetHeightInfo(uint32_t *a, uint32_t *b, uint32_t *c) {
  if (si_native_image(kind)) { *a = 1; *b = 16384; *c = 1; } else { *a = *b = 0; *c = 1; }
}

uint32_t SiSource::DefGetChunksSize() {
  if (!GetChunkModeActive()) return 0;
  uint32_t n = 0;
  for (auto &e : chunkEnable) if (e.second) n += 64 + 8;
  return n;
}

SI_EXPORT uint64_t CSharp_IPvGenDCManager_GetTotalPayloadSize(void *p);
SI_EXPORT uint32_t CSharp_IPvGenericDataContainer_AddComponent(void *p, int aType);
SI_EXPORT uint32_t CSharp_IPvGenericDataComponent_AddPart(void *p, int aType, uint32_t aFlow);

// A GenDC source with a manager streams the container that its manager describes.
uint32_t SiSource::DefGetPayloadSize() {
  if (kind == SI_SOURCE_SWGENDC && genDCManager) return (uint32_t)CSharp_IPvGenDCManager_GetTotalPayloadSize(genDCManager);
  uint32_t bits = ((uint32_t)GetPixelType() >> 16) & 0xFF;
  return (uint32_t)(((uint64_t)GetWidth() * bits + 7) / 8 * GetHeight()) + GetChunksSize();
}

static const int sDefaultPixelTypes[] = { 0x01080001 /* Mono8 */, 0x01100007 /* Mono16 */, 0x01080009 /* BayerRG8 */, 0x02180014 /* RGB8 */, 0x02100032 /* YUV422_8 */ };

SiResult SiSource::DefGetSupportedPixelType(int i, int *t) {
  if (!si_native_image(kind) || i < 0 || i >= (int)(sizeof(sDefaultPixelTypes) / sizeof(int))) return SiResult(PV_INVALID_PARAMETER);
  *t = sDefaultPixelTypes[i];
  return SiResult(PV_OK);
}

SiResult SiSource::DefGetSupportedChunk(int i, uint32_t *id, wstr &name) {
  if (!si_native_image(kind) || i != 0) return SiResult(PV_INVALID_PARAMETER);
  *id = 1;
  name = u"SampleChunk";
  return SiResult(PV_OK);
}

SiResult SiSource::DefSetWidth(uint32_t v) {
  uint32_t lo, hi, inc;
  GetWidthInfo(&lo, &hi, &inc);
  if (v < lo || v > hi || (inc && (v - lo) % inc)) return SiResult(PV_INVALID_PARAMETER);
  width = v;
  return SiResult(PV_OK);
}

SiResult SiSource::DefSetHeight(uint32_t v) {
  uint32_t lo, hi, inc;
  GetHeightInfo(&lo, &hi, &inc);
  if (v < lo || v > hi || (inc && (v - lo) % inc)) return SiResult(PV_INVALID_PARAMETER);
  height = v;
  return SiResult(PV_OK);
}

SiResult SiSource::DefSetPixelType(int v) {
  for (int i = 0;; i++) {
    int t = 0;
    if (GetSupportedPixelType(i, &t).code != PV_OK) return SiResult(PV_INVALID_PARAMETER);
    if (t == v) break;
  }
  pixelType = v;
  return SiResult(PV_OK);
}

SiResult SiSource::DefSetTestPayloadFormatMode(int t) {
  if (!IsPayloadTypeSupported(t)) return SiResult(PV_NOT_SUPPORTED);
  testPayloadType = t;
  return SiResult(PV_OK);
}

SiBuffer *SiSource::DefAllocBuffer() {
  if (!si_native_image(kind)) return nullptr;
  if (pool.size() >= bufferCount) return nullptr;
  SiBuffer *b = new SiBuffer(SI_PAYLOAD_IMAGE);
  delete b->Alloc(GetPayloadSize());
  pool.push_back(b);
  return b;
}

void SiSource::DefFreeBuffer(SiBuffer *b) {
  for (auto it = pool.begin(); it != pool.end(); ++it) {
    if (*it == b) { pool.erase(it); delete b; return; }
  }
}

SiResult SiSource::DefQueueBuffer(SiBuffer *b) {
  if (!si_native_image(kind)) return SiResult(PV_NOT_IMPLEMENTED);
  std::lock_guard<std::mutex> g(queueLock);
  queue.push_back(b);
  return SiResult(PV_OK);
}

// The next queued buffer, filled with the next frame of the test pattern.
SiResult SiSource::DefRetrieveBuffer(SiBuffer **b) {
  if (!si_native_image(kind)) return SiResult(PV_NOT_IMPLEMENTED);
  if (kind == SI_SOURCE_TRIGGER && selectors.count(0) && selectors[0]->mode) {
    if (pendingTriggers == 0) { *b = nullptr; return SiResult(PV_NO_AVAILABLE_DATA); }
    pendingTriggers--;
  }
  {
    std::lock_guard<std::mutex> g(queueLock);
    if (queue.empty()) { *b = nullptr; return SiResult(PV_NO_AVAILABLE_DATA); }
    *b = queue.front();
    queue.pop_front();
  }
  FillTestPattern(*b);
  return SiResult(PV_OK);
}

// With no override, a GenDC source's container describes its image: one intensity component with
// one 2D part of its width, height and pixel type.
void SiSource::DefSetupGenDCContainer() {
  if (!genDCManager) return;
  SiGenDC *g = &static_cast<SiGenDCManager *>(genDCManager)->genDC;
  g->Reset();
  CSharp_IPvGenericDataContainer_AddComponent(g, 1);  // PvComponentIntensity
  SiGdcComponent *c = g->components.back().get();
  CSharp_IPvGenericDataComponent_AddPart(c, SI_GDC_2D, 0);
  SiGdcPartHeader &h = c->parts.back()->header;
  h.format = (int32_t)(c->header.format = (uint32_t)GetPixelType());
  h.d2.sizeX = GetWidth();
  h.d2.sizeY = GetHeight();
  h.dataSize = ((uint64_t)h.d2.sizeX * (((uint32_t)h.format >> 16) & 0xFF) + 7) / 8 * h.d2.sizeY;
  g->Layout();
}

void SiSource::DefAbortQueuedBuffers() {
  std::lock_guard<std::mutex> g(queueLock);
  queue.clear();
}


// Byte i of line y of frame n holds (i + y + n) mod 256, whatever the pixel type: the pattern
// follows the width, height and pixel type through the line size.
void SiSource::FillTestPattern(SiBuffer *b) {
  uint32_t w = GetWidth(), h = GetHeight();
  int t = GetPixelType();
  uint32_t line = (uint32_t)(((uint64_t)w * (((uint32_t)t >> 16) & 0xFF) + 7) / 8);
  if (b->size < line * h) { b->operationResult = PV_BUFFER_TOO_SMALL; return; }
  b->payloadType = SI_PAYLOAD_IMAGE;
  b->image.width = w; b->image.height = h; b->image.pixelType = t;
  b->image.offsetX = GetOffsetX(); b->image.offsetY = GetOffsetY();
  b->image.paddingX = 0; b->image.paddingY = 0;
  for (uint32_t y = 0; y < h; y++)
    for (uint32_t i = 0; i < line; i++) b->data[(size_t)y * line + i] = (uint8_t)(i + y + frame);
  b->acquiredSize = line * h;
  b->operationResult = PV_OK;
  frame++;
}

// The native sources' SampleChunk (ID 1), when chunk mode is active and it is enabled: 64 bytes that
// hold the frame's block ID and timestamp (little-endian), then zeros.
void SiSource::FillSampleChunk(SiBuffer *b) {
  if (!si_native_image(kind)) return;
  b->chunks.clear();
  if (!GetChunkModeActive() || !GetChunkEnable(1)) return;
  std::vector<uint8_t> d(64, 0);
  memcpy(d.data(), &b->blockID, 8);
  memcpy(d.data() + 8, &b->timestamp, 8);
  b->chunks.push_back(SiChunk{ 1, d });
}

// The trigger source: its features drive its selectors; a frame-start selector in trigger mode
// lets one frame out per trigger.
void SiSource::DefOnStreamingStart() {
  frame = 0;
  pendingTriggers = 0;
  for (auto &s : selectors) { s.second->height = GetHeight(); s.second->state = SI_TRIGGER_ARMED; }
}

// The trigger source's registers, from the base address it was given: selector, mode, source and
// software trigger. A read gives the current selector's state; a write drives it.
static const char16_t *sTriggerRegisters[] = { u"TriggerSelector", u"TriggerMode", u"TriggerSource", u"TriggerSoftware" };
void SiSource::DefCreateRegisters(SiRegisterMap *, SiRegisterFactory *aFactory) {
  if (kind != SI_SOURCE_TRIGGER) return;
  for (uint32_t i = 0; i < 4; i++) aFactory->Add(sTriggerRegisters[i], triggerRegisterBase + 4 * i, 4, SI_ACCESS_RW, static_cast<SiRegisterSink *>(this), nullptr, false);
}

SiResult SiSource::DefPreRead(SiRegister *r) {
  uint32_t i = (r->address - triggerRegisterBase) / 4;
  if (kind != SI_SOURCE_TRIGGER || r->address < triggerRegisterBase || i > 3) return SiResult(PV_OK);
  SiTriggerSelector *s = selectors.count(currentSelector) ? selectors[currentSelector] : nullptr;
  uint32_t v[4] = { (uint32_t)currentSelector, s && s->mode, s ? s->source : 0, 0 };
  r->Write((const uint8_t *)&v[i], 4, 0);
  return SiResult(PV_OK);
}

void SiSource::DefPostWrite(SiRegister *r) {
  uint32_t i = (r->address - triggerRegisterBase) / 4, v = 0;
  if (kind != SI_SOURCE_TRIGGER || r->address < triggerRegisterBase || i > 3) return;
  r->Read((uint8_t *)&v, 4, 0);
  SiTriggerSelector *s = selectors.count(currentSelector) ? selectors[currentSelector] : nullptr;
  if (i == 0) currentSelector = (int)v;
  else if (i == 1 && s) s->mode = v != 0;
  else if (i == 2 && s) s->source = v;
  else if (i == 3 && v) FireTrigger();
}

void SiSource::DefCreateGenApiFeatures(SiRegisterMap *aMap, SiGenApiFactory *aFactory) {
  if (kind != SI_SOURCE_TRIGGER) return;
  CreateTriggerSelector(aMap, aFactory);
  CreateTriggerMode(aMap, aFactory);
  CreateTriggerSource(aMap, aFactory);
  CreateTriggerSoftware(aMap, aFactory);
}

// A trigger feature, bound to its register (the i-th from the base address).
static SiGenParameter *si_trigger_feature(void *aFactory, SiRegisterMap *aMap, uint32_t aBase, uint32_t i, int aType) {
  SiGenApiFactory *f = static_cast<SiGenApiFactory *>(aFactory);
  if (!f || f->device->features.Get(sTriggerRegisters[i])) return nullptr;
  f->Reset();
  f->pending.name = sTriggerRegisters[i];
  f->pending.nameSpace = 0;
  f->pending.access = i == 3 ? SI_ACCESS_WO : SI_ACCESS_RW;
  f->pendingCategory = u"AcquisitionControl";
  return f->Create(aType, aMap ? aMap->ByAddress(aBase + 4 * i) : nullptr);
}

static void si_entry(SiGenParameter *p, const wstr &aName, int64_t aValue) {
  SiGenEnumEntry *e = new SiGenEnumEntry();
  e->name = aName;
  e->value = aValue;
  e->owner = p;
  p->entries.emplace_back(e);
}

void SiSource::DefCreateTriggerSelector(SiRegisterMap *aMap, void *aFactory) {
  SiGenParameter *p = si_trigger_feature(aFactory, aMap, triggerRegisterBase, 0, SI_GEN_ENUM);
  if (!p) return;
  for (auto &s : selectors) si_entry(p, s.second->name, s.first);
  if (!selectors.empty()) currentSelector = selectors.begin()->first;
  p->selector = true;
  p->selected = { u"TriggerMode", u"TriggerSource", u"TriggerSoftware" };
}

void SiSource::DefCreateTriggerMode(SiRegisterMap *aMap, void *aFactory) {
  SiGenParameter *p = si_trigger_feature(aFactory, aMap, triggerRegisterBase, 1, SI_GEN_ENUM);
  if (!p) return;
  si_entry(p, u"Off", 0);
  si_entry(p, u"On", 1);
}

void SiSource::DefCreateTriggerSource(SiRegisterMap *aMap, void *aFactory) {
  SiGenParameter *p = si_trigger_feature(aFactory, aMap, triggerRegisterBase, 2, SI_GEN_ENUM);
  if (!p) return;
  for (auto &s : triggerSources) si_entry(p, s.second, s.first);
}

void SiSource::DefCreateTriggerSoftware(SiRegisterMap *aMap, void *aFactory) {
  si_trigger_feature(aFactory, aMap, triggerRegisterBase, 3, SI_GEN_COMMAND);
}

// A software trigger acts only on a selector whose trigger source is Software (TRIGGER_SOURCE_SOFTWARE, 0).
void SiSource::DefFireTrigger() {
  if (selectors.count(currentSelector) && selectors[currentSelector]->source == 0) selectors[currentSelector]->Fire();
}
