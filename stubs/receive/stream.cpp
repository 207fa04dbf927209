// Stand-in for the native SDK: receiving streams (PvStream, PvStreamGEV, PvStreamU3V, PvStreamRTP),
// their event sinks and statistics.
#include "discovery.h"
#include "receive.h"
#include "gendc.h"
#include <chrono>

extern SiSwigModule gSwigReceive;

static uint64_t si_now_us() {
  return (uint64_t)std::chrono::duration_cast<std::chrono::microseconds>(std::chrono::steady_clock::now().time_since_epoch()).count();
}

SiStream::SiStream(int aType) : type(aType) {
  auto counter = [this](const char16_t *n, uint64_t *v) {
    SiGenParameter *p = parameters.Add(n, SI_GEN_INTEGER, u"Statistics");
    p->access = SI_ACCESS_RO;
    p->getInt = [this, v]() { std::lock_guard<std::mutex> g(lock); return (int64_t)*v; };
  };
  counter(u"BlockCount", &blocks);
  counter(u"BlocksDropped", &dropped);
  counter(u"BufferTooSmallCount", &tooSmall);
  counter(u"AbortCount", &aborted);
  counter(u"LastBlockID", &lastBlockID);
  SiGenParameter *p = parameters.Add(u"AcquisitionRate", SI_GEN_FLOAT, u"Statistics");
  p->access = SI_ACCESS_RO;
  p->getFloat = [this]() {
    std::lock_guard<std::mutex> g(lock);
    return blocks > 1 && lastTime > firstTime ? (blocks - 1) * 1e6 / (double)(lastTime - firstTime) : 0.0;
  };
  p = parameters.Add(u"RequestMissingPackets", SI_GEN_BOOLEAN, u"Configuration");
  auto resend = std::make_shared<int64_t>(1);
  p->getInt = [resend]() { return *resend; };
  p->setInt = [resend](int64_t v) { *resend = v; return (uint32_t)PV_OK; };
}

SiStream::~SiStream() { Close(); }

static uint16_t sNextPort = 49152;

uint32_t SiStream::Open(SiDeviceEntry *e, uint32_t aChannel, uint16_t aLocalPort) {
  if (open) return PV_STATE_ERROR;
  // No device of that info: a GigE Vision stream given a port listens there (for a transmitter).
  if (!e && aLocalPort && type == SI_STREAM_GEV) {
    if (!SiWorld::Get().Listen(localIP, aLocalPort, this)) return PV_BUSY;
    entry = nullptr;
    remote.clear();
    localPort = aLocalPort;
    channel = aChannel;
    open = true;
    return PV_OK;
  }
  if (!e) return PV_NOT_FOUND;
  if (!e->openStream) return PV_NOT_SUPPORTED;
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  localPort = aLocalPort ? aLocalPort : sNextPort++;
  uint32_t c = e->openStream(aChannel, this, localIP, localPort);
  if (c != PV_OK) return c;
  entry = e;
  channel = aChannel;
  open = true;
  remote = e->ip;
  return PV_OK;
}

uint32_t SiStream::Close() {
  if (!open) return PV_STATE_ERROR;
  if (!entry) SiWorld::Get().Unlisten(this);
  else if (entry->closeStream && entry->online) entry->closeStream(channel, this);
  open = false;
  Abort();
  return PV_OK;
}

uint32_t SiStream::Queue(SiBuffer *b) {
  if (!b) return PV_INVALID_PARAMETER;
  {
    std::lock_guard<std::mutex> g(lock);
    if (!open) return PV_NOT_CONNECTED;
    if (pending.size() + done.size() >= maximum) return PV_BUFFER_TOO_SMALL;
    b->operationResult = PV_PENDING;
    pending.push_back(b);
  }
  std::vector<SiStreamSink *> s = sinks;
  for (auto *k : s) { auto f = reinterpret_cast<void (*)(void *)>(k->slot[0]); if (f) f(b); }
  return PV_OK;
}

uint32_t SiStream::Retrieve(SiBuffer **b, uint32_t *aResult, uint32_t aTimeout) {
  std::unique_lock<std::mutex> g(lock);
  auto has = [this]() { return !done.empty(); };
  if (aTimeout == 0xFFFFFFFFu) ready.wait(g, has);
  else if (!ready.wait_for(g, std::chrono::milliseconds(aTimeout), has)) { *b = nullptr; return PV_TIMEOUT; }
  *b = done.front();
  done.pop_front();
  *aResult = (*b)->operationResult;
  g.unlock();
  std::vector<SiStreamSink *> s = sinks;
  for (auto *k : s) { auto f = reinterpret_cast<void (*)(void *)>(k->slot[1]); if (f) f(*b); }
  return PV_OK;
}

void SiStream::Abort() {
  std::lock_guard<std::mutex> g(lock);
  while (!pending.empty()) {
    SiBuffer *b = pending.front();
    pending.pop_front();
    b->operationResult = PV_ABORTED;
    done.push_back(b);
    aborted++;
  }
  ready.notify_all();
}

bool SiStream::Ready() {
  std::lock_guard<std::mutex> g(lock);
  return !pending.empty();
}

// A frame fills the first queued buffer: its payload, geometry, block ID and timestamp, or a
// too-small result when it does not fit.
bool SiStream::Deliver(SiBuffer *f) {
  std::lock_guard<std::mutex> g(lock);
  if (pending.empty()) { dropped++; return false; }
  SiBuffer *b = pending.front();
  pending.pop_front();
  uint32_t n = f->acquiredSize;
  b->blockID = f->blockID;
  b->timestamp = f->timestamp;
  b->receptionTime = si_now_us();
  b->headerValid = b->trailerValid = true;
  if (b->size < n || !b->data) {
    b->operationResult = PV_BUFFER_TOO_SMALL;
    b->acquiredSize = n;
    tooSmall++;
  } else {
    memcpy(b->data, f->data, n);
    b->acquiredSize = n;
    b->payloadType = f->payloadType;
    si_gendc_copy(f, b);
    SiBuffer *keep = b;
    b->image = f->image;
    b->image.buffer = keep;
    b->raw.payloadLength = f->raw.payloadLength;
    b->chunks = f->chunks;
    b->layoutID = f->layoutID;
    b->operationResult = PV_OK;
  }
  blocks++;
  lastBlockID = f->blockID;
  if (!firstTime) firstTime = b->receptionTime;
  lastTime = b->receptionTime;
  done.push_back(b);
  ready.notify_all();
  return true;
}

static SiStream *T(void *p) { return static_cast<SiStream *>(p); }
static const char *si_stream_text(uint32_t c) {
  switch (c) {
    case PV_NOT_FOUND: return "No device of that ID is on the network.";
    case PV_INVALID_PARAMETER: return "The device has no such stream channel.";
    case PV_STATE_ERROR: return "The stream is already open.";
    case PV_BUSY: return "Another stream listens on that address and port.";
    default: return "";
  }
}
static void si_set_result(void *r, uint32_t code) {
  if (!r) return;
  SiResult *t = si_result(code, si_stream_text(code));
  *static_cast<SiResult *>(r) = *t;
  delete t;
}
static void *si_create_stream(SiDeviceEntry *e, void *r) {
  if (!e) { si_set_result(r, PV_NOT_FOUND); return nullptr; }
  SiStream *s = new SiStream(e->kind == SI_KIND_U3V || e->kind == SI_KIND_USB ? SI_STREAM_U3V : SI_STREAM_GEV);
  uint32_t c = s->Open(e, 0, 0);
  si_set_result(r, c);
  if (c != PV_OK) { delete s; return nullptr; }
  return s;
}
static void *si_open(void *p, SiDeviceEntry *e, uint32_t ch, uint16_t port, uint32_t capacity) {
  if (capacity) T(p)->maximum = capacity;
  uint32_t c = T(p)->Open(e, ch, port);
  return si_result(c, si_stream_text(c));
}
static SiDeviceEntry *si_entry_of(void *info) { return si_find_entry(static_cast<SiDeviceInfo *>(info)); }
static SiDeviceEntry *si_entry_of(const char16_t *t) { return t ? si_find_entry(wstr(t)) : nullptr; }
#define SI_TEXT_CHECK(t, n) if (!t) { gSwigReceive.ArgumentNull("null string", n); return nullptr; }

// PvStream
SI_EXPORT void CSharp_delete_PvStream(void *p) { delete T(p); }
SI_EXPORT void *CSharp_PvStream_CreateAndOpen__SWIG_0(void *i, void *r) { return si_create_stream(si_entry_of(i), r); }
SI_EXPORT void *CSharp_PvStream_CreateAndOpen__SWIG_1(const char16_t *t, void *r) { SI_TEXT_CHECK(t, "aInfo") return si_create_stream(si_entry_of(t), r); }
SI_EXPORT void CSharp_PvStream_Free(void *p) { delete T(p); }
SI_EXPORT void *CSharp_PvStream_Open__SWIG_0(void *p, void *i) { return si_open(p, si_entry_of(i), 0, 0, 0); }
SI_EXPORT void *CSharp_PvStream_Open__SWIG_1(void *p, const char16_t *t) { SI_TEXT_CHECK(t, "aInfo") return si_open(p, si_entry_of(t), 0, 0, 0); }
SI_EXPORT void *CSharp_PvStream_Close(void *p) { return si_result(T(p)->Close()); }
SI_EXPORT int CSharp_PvStream_GetType(void *p) { return T(p)->type; }
SI_EXPORT int CSharp_PvStream_Type_get(void *p) { return T(p)->type; }
SI_EXPORT void *CSharp_PvStream_AbortQueuedBuffers(void *p) { T(p)->Abort(); return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvStream_QueueBuffer(void *p, void *b) {
  uint32_t c = T(p)->Queue(static_cast<SiBuffer *>(b));
  return si_result(c, c == PV_BUFFER_TOO_SMALL ? "The queue of the stream is full." : c == PV_NOT_CONNECTED ? "The stream is not open." : "");
}
static void *si_retrieve(void *p, void **b, void *r, uint32_t timeout) {
  uint32_t op = PV_OK;
  SiBuffer *buffer = nullptr;
  uint32_t c = T(p)->Retrieve(&buffer, &op, timeout);
  *b = buffer;
  if (c == PV_OK && r) { SiResult *t = si_result(op); *static_cast<SiResult *>(r) = *t; delete t; }
  return si_result(c, c == PV_TIMEOUT ? "No buffer came back in time." : "");
}
SI_EXPORT void *CSharp_PvStream_RetrieveBuffer__SWIG_0(void *p, void **b, void *r, uint32_t t) { return si_retrieve(p, b, r, t); }
SI_EXPORT void *CSharp_PvStream_RetrieveBuffer__SWIG_1(void *p, void **b, void *r) { return si_retrieve(p, b, r, 0xFFFFFFFFu); }
SI_EXPORT void *CSharp_PvStream_RegisterEventSink(void *p, void *s) { return si_register(T(p)->sinks, s); }
SI_EXPORT void *CSharp_PvStream_UnregisterEventSink(void *p, void *s) { return si_unregister(T(p)->sinks, s); }
SI_EXPORT uint32_t CSharp_PvStream_QueuedBufferCount_get(void *p) { std::lock_guard<std::mutex> g(T(p)->lock); return (uint32_t)T(p)->pending.size(); }
SI_EXPORT uint32_t CSharp_PvStream_QueuedBufferMaximum_get(void *p) { return T(p)->maximum; }
SI_EXPORT uint16_t CSharp_PvStream_Channel_get(void *p) { return (uint16_t)T(p)->channel; }
SI_EXPORT int CSharp_PvStream_IsOpen_get(void *p) { return T(p)->open; }
SI_EXPORT void *CSharp_PvStream_Parameters_get(void *p) { return &T(p)->parameters; }

// PvStreamGEV
SI_EXPORT void *CSharp_new_PvStreamGEV() { return new SiStream(SI_STREAM_GEV); }
SI_EXPORT void CSharp_delete_PvStreamGEV(void *p) { delete T(p); }
SI_EXPORT void *CSharp_PvStreamGEV_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_0(void *p, void *i) { return si_open(p, si_entry_of(i), 0, 0, 0); }
static void *si_gev(void *p, SiDeviceEntry *e, const char16_t *mc, uint16_t port, uint16_t ch, const char16_t *local, uint32_t cap) {
  if (mc) T(p)->multicast = mc;
  if (local) T(p)->localIP = local;
  T(p)->specificPort = port;
  return si_open(p, e, ch, port, cap);
}
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_1(void *p, void *i, uint16_t port, uint16_t ch, const char16_t *l, uint32_t cap) { SI_TEXT_CHECK(l, "aLocalIpAddress") return si_gev(p, si_entry_of(i), nullptr, port, ch, l, cap); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_2(void *p, void *i, uint16_t port, uint16_t ch, const char16_t *l) { SI_TEXT_CHECK(l, "aLocalIpAddress") return si_gev(p, si_entry_of(i), nullptr, port, ch, l, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_3(void *p, void *i, uint16_t port, uint16_t ch) { return si_gev(p, si_entry_of(i), nullptr, port, ch, nullptr, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_4(void *p, void *i, uint16_t port) { return si_gev(p, si_entry_of(i), nullptr, port, 0, nullptr, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_5(void *p, void *i, const char16_t *m, uint16_t port, uint16_t ch, const char16_t *l, uint32_t cap) { SI_TEXT_CHECK(m, "aMulticastAddr") return si_gev(p, si_entry_of(i), m, port, ch, l, cap); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_6(void *p, void *i, const char16_t *m, uint16_t port, uint16_t ch, const char16_t *l) { SI_TEXT_CHECK(m, "aMulticastAddr") return si_gev(p, si_entry_of(i), m, port, ch, l, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_7(void *p, void *i, const char16_t *m, uint16_t port, uint16_t ch) { SI_TEXT_CHECK(m, "aMulticastAddr") return si_gev(p, si_entry_of(i), m, port, ch, nullptr, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_8(void *p, void *i, const char16_t *m, uint16_t port) { SI_TEXT_CHECK(m, "aMulticastAddr") return si_gev(p, si_entry_of(i), m, port, 0, nullptr, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_9(void *p, const char16_t *t) { SI_TEXT_CHECK(t, "aInfo") return si_open(p, si_entry_of(t), 0, 0, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_10(void *p, const char16_t *t, uint16_t port, uint16_t ch, const char16_t *l, uint32_t cap) { SI_TEXT_CHECK(t, "aInfo") return si_gev(p, si_entry_of(t), nullptr, port, ch, l, cap); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_11(void *p, const char16_t *t, uint16_t port, uint16_t ch, const char16_t *l) { SI_TEXT_CHECK(t, "aInfo") return si_gev(p, si_entry_of(t), nullptr, port, ch, l, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_12(void *p, const char16_t *t, uint16_t port, uint16_t ch) { SI_TEXT_CHECK(t, "aInfo") return si_gev(p, si_entry_of(t), nullptr, port, ch, nullptr, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_13(void *p, const char16_t *t, uint16_t port) { SI_TEXT_CHECK(t, "aInfo") return si_gev(p, si_entry_of(t), nullptr, port, 0, nullptr, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_14(void *p, const char16_t *t, const char16_t *m, uint16_t port, uint16_t ch, const char16_t *l, uint32_t cap) { SI_TEXT_CHECK(t, "aInfo") SI_TEXT_CHECK(m, "aMulticastAddr") return si_gev(p, si_entry_of(t), m, port, ch, l, cap); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_15(void *p, const char16_t *t, const char16_t *m, uint16_t port, uint16_t ch, const char16_t *l) { SI_TEXT_CHECK(t, "aInfo") SI_TEXT_CHECK(m, "aMulticastAddr") return si_gev(p, si_entry_of(t), m, port, ch, l, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_16(void *p, const char16_t *t, const char16_t *m, uint16_t port, uint16_t ch) { SI_TEXT_CHECK(t, "aInfo") SI_TEXT_CHECK(m, "aMulticastAddr") return si_gev(p, si_entry_of(t), m, port, ch, nullptr, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_Open__SWIG_17(void *p, const char16_t *t, const char16_t *m, uint16_t port) { SI_TEXT_CHECK(t, "aInfo") SI_TEXT_CHECK(m, "aMulticastAddr") return si_gev(p, si_entry_of(t), m, port, 0, nullptr, 0); }
SI_EXPORT void *CSharp_PvStreamGEV_FlushPacketQueue(void *p) { return si_result(T(p)->open ? PV_OK : PV_NOT_CONNECTED); }
SI_EXPORT void *CSharp_PvStreamGEV_GetUserModeSocketRxBufferSize(void *p, uint32_t *n) { *n = T(p)->socketBuffer; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvStreamGEV_SetUserModeSocketRxBufferSize(void *p, uint32_t n) { T(p)->socketBuffer = n; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvStreamGEV_SetUserModeRxPacketBufferSize(void *p, uint32_t n) { return si_result(n ? PV_OK : PV_INVALID_PARAMETER); }
SI_EXPORT void *CSharp_PvStreamGEV_IsDriverInstalled__SWIG_0(void *p, int *v, const char16_t *ip) { *v = 0; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvStreamGEV_IsDriverInstalled__SWIG_1(void *p, int *v) { *v = 0; return si_result(PV_OK); }
SI_EXPORT int CSharp_PvStreamGEV_Type_get(void *p) { return SI_STREAM_GEV; }
SI_EXPORT int CSharp_PvStreamGEV_DataReceiverType_get(void *p) { return 0; }
SI_EXPORT void CSharp_PvStreamGEV_WaitForFirstPacketOfBlockToStart_set(void *p, int v) { T(p)->waitFirstPacket = v != 0; }
SI_EXPORT int CSharp_PvStreamGEV_WaitForFirstPacketOfBlockToStart_get(void *p) { return T(p)->waitFirstPacket; }
SI_EXPORT uint16_t CSharp_PvStreamGEV_LocalPort_get(void *p) { return T(p)->localPort; }
SI_EXPORT void *CSharp_PvStreamGEV_LocalIPAddress_get(void *p) { T(p)->text.value = T(p)->localIP; return &T(p)->text; }
SI_EXPORT void *CSharp_PvStreamGEV_MulticastIPAddress_get(void *p) { T(p)->text.value = T(p)->multicast; return &T(p)->text; }
SI_EXPORT void *CSharp_PvStreamGEV_DeviceIPAddress_get(void *p) { T(p)->text.value = T(p)->remote; return &T(p)->text; }
SI_EXPORT uint16_t CSharp_PvStreamGEV_SpecificLocalPort_get(void *p) { return T(p)->specificPort; }
SI_EXPORT void CSharp_PvStreamGEV_UserModeDataReceiverThreadPriority_set(void *p, uint32_t v) { T(p)->priority = v; }
SI_EXPORT uint32_t CSharp_PvStreamGEV_UserModeDataReceiverThreadPriority_get(void *p) { return T(p)->priority; }

// PvStreamU3V
SI_EXPORT void *CSharp_new_PvStreamU3V() { return new SiStream(SI_STREAM_U3V); }
SI_EXPORT void CSharp_delete_PvStreamU3V(void *p) { delete T(p); }
SI_EXPORT void *CSharp_PvStreamU3V_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvStreamU3V_Open__SWIG_0(void *p, void *i) { return si_open(p, si_entry_of(i), 0, 0, 0); }
SI_EXPORT void *CSharp_PvStreamU3V_Open__SWIG_1(void *p, void *i, uint16_t ch, uint32_t cap, uint32_t a, uint32_t b) { return si_open(p, si_entry_of(i), ch, 0, cap); }
SI_EXPORT void *CSharp_PvStreamU3V_Open__SWIG_2(void *p, void *i, uint16_t ch, uint32_t cap, uint32_t a) { return si_open(p, si_entry_of(i), ch, 0, cap); }
SI_EXPORT void *CSharp_PvStreamU3V_Open__SWIG_3(void *p, void *i, uint16_t ch, uint32_t cap) { return si_open(p, si_entry_of(i), ch, 0, cap); }
SI_EXPORT void *CSharp_PvStreamU3V_Open__SWIG_4(void *p, void *i, uint16_t ch) { return si_open(p, si_entry_of(i), ch, 0, 0); }
SI_EXPORT void *CSharp_PvStreamU3V_Open__SWIG_5(void *p, const char16_t *t) { SI_TEXT_CHECK(t, "aInfo") return si_open(p, si_entry_of(t), 0, 0, 0); }
SI_EXPORT void *CSharp_PvStreamU3V_Open__SWIG_6(void *p, const char16_t *t, uint16_t ch, uint32_t cap, uint32_t a, uint32_t b) { SI_TEXT_CHECK(t, "aInfo") return si_open(p, si_entry_of(t), ch, 0, cap); }
SI_EXPORT void *CSharp_PvStreamU3V_Open__SWIG_7(void *p, const char16_t *t, uint16_t ch, uint32_t cap, uint32_t a) { SI_TEXT_CHECK(t, "aInfo") return si_open(p, si_entry_of(t), ch, 0, cap); }
SI_EXPORT void *CSharp_PvStreamU3V_Open__SWIG_8(void *p, const char16_t *t, uint16_t ch, uint32_t cap) { SI_TEXT_CHECK(t, "aInfo") return si_open(p, si_entry_of(t), ch, 0, cap); }
SI_EXPORT void *CSharp_PvStreamU3V_Open__SWIG_9(void *p, const char16_t *t, uint16_t ch) { SI_TEXT_CHECK(t, "aInfo") return si_open(p, si_entry_of(t), ch, 0, 0); }
SI_EXPORT void *CSharp_PvStreamU3V_GUID_get(void *p) { T(p)->text.value = T(p)->entry ? T(p)->entry->guid : wstr(); return &T(p)->text; }
SI_EXPORT int CSharp_PvStreamU3V_Type_get(void *p) { return SI_STREAM_U3V; }

// PvStreamRTP: joins the session of an RTP-enabled device (its address and port).
static SiDeviceEntry *si_rtp_entry(const wstr &aAddress, uint16_t aPort) {
  SiWorld &w = SiWorld::Get();
  std::lock_guard<std::recursive_mutex> g(w.lock);
  for (auto *e : w.devices)
    if (e->online && e->rtp && (aAddress.empty() || e->ip == aAddress) && (!aPort || e->rtpPort == aPort)) return e;
  return nullptr;
}
SI_EXPORT void *CSharp_new_PvStreamRTP() { return new SiStream(SI_STREAM_RTP); }
SI_EXPORT void CSharp_delete_PvStreamRTP(void *p) { delete T(p); }
SI_EXPORT void *CSharp_PvStreamRTP_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvStreamRTP_Open__SWIG_0(void *p, void *s) { return si_result(PV_NOT_SUPPORTED, "No session description is available."); }
SI_EXPORT void *CSharp_PvStreamRTP_Open__SWIG_1(void *p, const char16_t *l) { return si_result(PV_NOT_SUPPORTED, "No session description is available."); }
SI_EXPORT void *CSharp_PvStreamRTP_Open__SWIG_2(void *p, void *s, const char16_t *l, uint16_t port) { return si_result(PV_NOT_SUPPORTED, "No session description is available."); }
SI_EXPORT void *CSharp_PvStreamRTP_Open__SWIG_3(void *p, void *s, const char16_t *l) { return si_result(PV_NOT_SUPPORTED, "No session description is available."); }
SI_EXPORT void *CSharp_PvStreamRTP_Open__SWIG_4(void *p, const char16_t *l, uint16_t port) {
  SI_TEXT_CHECK(l, "aLocalIpAddress")
  T(p)->localIP = l;
  return si_open(p, si_rtp_entry(wstr(), port), 0, port, 0);
}
SI_EXPORT void *CSharp_PvStreamRTP_Open__SWIG_5(void *p, const char16_t *m, uint16_t port, const char16_t *l) {
  SI_TEXT_CHECK(m, "aMulticastAddress") SI_TEXT_CHECK(l, "aLocalIpAddress")
  T(p)->multicast = m;
  T(p)->localIP = l;
  return si_open(p, si_rtp_entry(wstr(m), port), 0, port, 0);
}
SI_EXPORT void *CSharp_PvStreamRTP_OpenTCP(void *p, const char16_t *ip, uint16_t port) {
  SI_TEXT_CHECK(ip, "aServerIpAddress")
  T(p)->remote = ip;
  return si_open(p, si_rtp_entry(wstr(ip), port), 0, port, 0);
}
SI_EXPORT void *CSharp_PvStreamRTP_PrepareFor__SWIG_0(void *p, uint32_t w, uint32_t h, int t, uint16_t pad) { T(p)->rtpWidth = w; T(p)->rtpHeight = h; T(p)->rtpPixelType = t; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvStreamRTP_PrepareFor__SWIG_1(void *p, uint32_t w, uint32_t h, int t) { return CSharp_PvStreamRTP_PrepareFor__SWIG_0(p, w, h, t, 0); }
SI_EXPORT void *CSharp_PvStreamRTP_PrepareForH264(void *p) { T(p)->rtpPixelType = 0; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvStreamRTP_ResetPayloadType(void *p) { T(p)->rtpWidth = T(p)->rtpHeight = 0; T(p)->rtpPixelType = 0; return si_result(PV_OK); }
SI_EXPORT int CSharp_PvStreamRTP_Type_get(void *p) { return SI_STREAM_RTP; }
SI_EXPORT uint16_t CSharp_PvStreamRTP_LocalPort_get(void *p) { return T(p)->localPort; }
SI_EXPORT void *CSharp_PvStreamRTP_LocalIPAddress_get(void *p) { T(p)->text.value = T(p)->localIP; return &T(p)->text; }
SI_EXPORT void *CSharp_PvStreamRTP_MulticastIPAddress_get(void *p) { T(p)->text.value = T(p)->multicast; return &T(p)->text; }
SI_EXPORT void *CSharp_PvStreamRTP_TCPServerIPAddress_get(void *p) { T(p)->text.value = T(p)->remote; return &T(p)->text; }
SI_EXPORT uint16_t CSharp_PvStreamRTP_TCPServerPort_get(void *p) { return T(p)->entry ? T(p)->entry->rtpPort : 0; }
SI_EXPORT void CSharp_PvStreamRTP_ThreadPriority_set(void *p, uint32_t v) { T(p)->priority = v; }
SI_EXPORT uint32_t CSharp_PvStreamRTP_ThreadPriority_get(void *p) { return T(p)->priority; }

// PvStreamEventSink (director; its native methods do nothing)
static SiStreamSink *K(void *p) { return static_cast<SiStreamSink *>(p); }
SI_EXPORT void *CSharp_new_PvStreamEventSink() { return new SiStreamSink(); }
SI_EXPORT void CSharp_delete_PvStreamEventSink(void *p) { delete K(p); }
SI_EXPORT void CSharp_PvStreamEventSink_director_connect(void *p, void *d0, void *d1) { K(p)->slot[0] = d0; K(p)->slot[1] = d1; }
SI_EXPORT void CSharp_PvStreamEventSink_OnBufferQueued(void *p, void *b) { auto f = reinterpret_cast<void (*)(void *)>(K(p)->slot[0]); if (f) f(b); }
SI_EXPORT void CSharp_PvStreamEventSink_OnBufferQueuedSwigExplicitPvStreamEventSink(void *p, void *b) {}
SI_EXPORT void CSharp_PvStreamEventSink_OnBufferRetrieved(void *p, void *b) { auto f = reinterpret_cast<void (*)(void *)>(K(p)->slot[1]); if (f) f(b); }
SI_EXPORT void CSharp_PvStreamEventSink_OnBufferRetrievedSwigExplicitPvStreamEventSink(void *p, void *b) {}

// PvStreamInfo: the stream's statistics, errors and warnings as text.
struct SiStreamInfo {
  SiStream *stream;
};
SI_EXPORT void *CSharp_new_PvStreamInfo(void *s) { return new SiStreamInfo{ T(s) }; }
SI_EXPORT void CSharp_delete_PvStreamInfo(void *p) { delete static_cast<SiStreamInfo *>(p); }
SI_EXPORT char16_t *CSharp_PvStreamInfo_GetStatistics(void *p, uint32_t fps) {
  SiStream *s = static_cast<SiStreamInfo *>(p)->stream;
  double rate = 0;
  s->parameters.Get(u"AcquisitionRate")->GetFloat(rate);
  char t[256];
  std::lock_guard<std::mutex> g(s->lock);
  snprintf(t, sizeof t, "%llu images, %.1f FPS (display %u FPS), last block ID %llu", (unsigned long long)s->blocks, rate, fps, (unsigned long long)s->lastBlockID);
  return si_ret(std::string(t));
}
SI_EXPORT char16_t *CSharp_PvStreamInfo_GetErrors(void *p) {
  SiStream *s = static_cast<SiStreamInfo *>(p)->stream;
  char t[256];
  std::lock_guard<std::mutex> g(s->lock);
  snprintf(t, sizeof t, "%llu too small, %llu aborted", (unsigned long long)s->tooSmall, (unsigned long long)s->aborted);
  return si_ret(std::string(t));
}
SI_EXPORT char16_t *CSharp_PvStreamInfo_GetWarnings(void *p, int pipeline) {
  SiStream *s = static_cast<SiStreamInfo *>(p)->stream;
  char t[256];
  std::lock_guard<std::mutex> g(s->lock);
  snprintf(t, sizeof t, "%llu dropped", (unsigned long long)s->dropped);
  return si_ret(std::string(t));
}
