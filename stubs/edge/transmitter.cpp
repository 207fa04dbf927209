// Stand-in for the native SDK: the transmitter of stream blocks (PvTransmitterGEV). No packet
// leaves the process: a block queued to a loopback destination is handed whole, in queue order, to the
// stream listening on that address and port; then the buffer comes back as a free buffer.
#include "edge.h"
#include <chrono>
#include <condition_variable>
#include <deque>

extern SiSwigModule gSwigEdge;

static uint64_t si_now_us() {
  return (uint64_t)std::chrono::duration_cast<std::chrono::microseconds>(std::chrono::steady_clock::now().time_since_epoch()).count();
}

static std::atomic<uint16_t> sNextPort{ 49152 };

struct SiTransmitter {
  bool open = false, dontFrag = true, extendedIDs = false, timestampWhenSending = false;
  SiString destination, source;
  uint16_t destinationPort = 0, sourcePort = 0;
  uint32_t capacity = 64, hold = 0, packetSize = 1440, sentBuffersTimeout = 0, threadPriority = 0, poolPriority = 0;
  float maxThroughput = 0;  // bits per second; 0: no cap
  std::vector<std::unique_ptr<SiBuffer>> pool;
  std::deque<SiBuffer *> queued, held, freeList;
  SiBuffer *sending = nullptr;
  uint64_t blockID = 0, blocks = 0, bytes = 0, resends = 0, start = si_now_us(), previous = 0, last = 0, lastBytes = 0;
  std::mutex lock;
  std::condition_variable changed;
  std::thread thread;
  virtual ~SiTransmitter() { delete Close(); }

  SiResult *Open(const wstr &aDestination, uint16_t aDestinationPort, const wstr &aSource, uint16_t aSourcePort, bool aDontFrag, bool aExtendedIDs, uint32_t aCapacity, bool aTimestamp, uint32_t aHold) {
    if (!si_loopback(aDestination)) return si_result(PV_NETWORK_ERROR, "No adapter reaches that destination; the only network adapter is the loopback adapter.");
    if (!aSource.empty() && !si_loopback(aSource)) return si_result(PV_NETWORK_CONFIG_ERROR, "The only network adapter is the loopback adapter.");
    if (!aDestinationPort || !aCapacity) return si_result(PV_INVALID_PARAMETER, "The destination port and the buffers capacity must not be 0.");
    std::lock_guard<std::mutex> g(lock);
    if (open) return si_result(PV_STATE_ERROR, "The transmitter is already open.");
    destination.value = aDestination;
    destinationPort = aDestinationPort;
    source.value = aSource.empty() ? u"127.0.0.1" : aSource;
    sourcePort = aSourcePort ? aSourcePort : sNextPort++;
    dontFrag = aDontFrag;
    extendedIDs = aExtendedIDs;
    capacity = aCapacity;
    timestampWhenSending = aTimestamp;
    hold = aHold;
    blockID = 0;
    ResetStats();
    open = true;
    thread = std::thread(&SiTransmitter::Send, this);
    return si_result(PV_OK);
  }

  SiResult *Close() {
    {
      std::lock_guard<std::mutex> g(lock);
      if (!open) return si_result(PV_STATE_ERROR, "The transmitter is not open.");
      open = false;
    }
    changed.notify_all();
    thread.join();
    std::lock_guard<std::mutex> g(lock);
    Abort();
    freeList.insert(freeList.end(), held.begin(), held.end());
    held.clear();
    return si_result(PV_OK);
  }

  SiResult *Queue(SiBuffer *b) {
    if (!b) return si_result(PV_INVALID_PARAMETER, "No buffer was given.");
    std::lock_guard<std::mutex> g(lock);
    if (!open) return si_result(PV_NOT_CONNECTED, "The transmitter is not open.");
    if (!b->data) return si_result(PV_INVALID_PARAMETER, "The buffer holds no payload.");
    if (queued.size() >= capacity) return si_result(PV_BUFFER_TOO_SMALL, "The queue of the transmitter is full.");
    b->operationResult = PV_PENDING;
    queued.push_back(b);
    changed.notify_all();
    return si_result(PV_OK);
  }

  // Queued buffers come back free, aborted (the lock is held).
  void Abort() {
    for (auto *b : queued) { b->operationResult = PV_ABORTED; freeList.push_back(b); }
    queued.clear();
    changed.notify_all();
  }

  void ResetStats() {
    blocks = bytes = resends = previous = last = lastBytes = 0;
    start = si_now_us();
  }

  // Sends the queued buffers in order: each block gets the next block ID (16 bits unless extended IDs)
  // and reaches the listener on the destination, if any. A throughput cap delays the next block until
  // the last one has had its time on the wire. Sent buffers are held for resends, then come back free.
  void Send() {
    std::unique_lock<std::mutex> g(lock);
    while (open) {
      if (queued.empty()) { changed.wait(g); continue; }
      uint64_t now = si_now_us();
      uint64_t due = maxThroughput > 0 && last ? last + (uint64_t)(lastBytes * 8e6 / maxThroughput) : 0;
      if (due > now) { changed.wait_for(g, std::chrono::microseconds(due - now)); continue; }
      SiBuffer *b = queued.front();
      queued.pop_front();
      sending = b;
      uint32_t n = b->RequiredSize();
      if (!n || n > b->size) n = b->size;
      blockID = !extendedIDs && blockID >= 0xFFFF ? 1 : blockID + 1;
      b->blockID = blockID;
      b->acquiredSize = n;
      if (timestampWhenSending) b->timestamp = now;
      wstr ip = destination.value;
      uint16_t port = destinationPort;
      g.unlock();
      {
        SiWorld &w = SiWorld::Get();
        std::lock_guard<std::recursive_mutex> k(w.lock);
        if (SiStreamReceiver *r = w.Listener(ip, port)) r->Deliver(b);
      }
      g.lock();
      blocks++;
      bytes += n;
      previous = last;
      last = si_now_us();
      lastBytes = n;
      b->operationResult = PV_OK;
      sending = nullptr;
      held.push_back(b);
      while (held.size() > hold) { freeList.push_back(held.front()); held.pop_front(); }
      changed.notify_all();
    }
  }
};

static SiTransmitter *X(void *p) { return static_cast<SiTransmitter *>(p); }

#define SI_TX_TEXT_CHECK(t, n) if (!t) { gSwigEdge.ArgumentNull("null string", n); return nullptr; }
static void *si_tx_open(void *p, const char16_t *d, uint16_t dp, const char16_t *s, uint16_t sp, int df, int ext, uint32_t cap, int ts, uint32_t hold) {
  SI_TX_TEXT_CHECK(d, "aDestinationIPAddress")
  SI_TX_TEXT_CHECK(s, "aSourceIPAddress")
  return X(p)->Open(d, dp, s, sp, df != 0, ext != 0, cap, ts != 0, hold);
}

static void *si_tx_retrieve(void *p, void **b, uint32_t timeout) {
  SiTransmitter *t = X(p);
  *b = nullptr;
  std::unique_lock<std::mutex> g(t->lock);
  if (!t->changed.wait_for(g, std::chrono::milliseconds(timeout), [t]() { return !t->freeList.empty(); }))
    return si_result(PV_TIMEOUT, "No free buffer came back in time.");
  *b = t->freeList.front();
  t->freeList.pop_front();
  return si_result(PV_OK);
}

// A block is handed over whole, so none is ever partly sent; the wait is for the one being sent.
static void *si_tx_abort(void *p, uint32_t timeout, uint8_t *partial) {
  SiTransmitter *t = X(p);
  if (partial) *partial = 0;
  std::unique_lock<std::mutex> g(t->lock);
  t->Abort();
  if (!t->changed.wait_for(g, std::chrono::milliseconds(timeout), [t]() { return !t->sending; }))
    return si_result(PV_TIMEOUT, "A block was still being sent.");
  return si_result(PV_OK);
}

static void si_tx_resend(void *p, uint64_t block, uint32_t first, uint32_t last) {
  std::lock_guard<std::mutex> g(X(p)->lock);
  if (X(p)->open) X(p)->resends++;
}

static float si_tx_seconds(SiTransmitter *t) { return (si_now_us() - t->start) / 1e6f; }

// PvTransmitterGEV
SI_EXPORT void *CSharp_new_PvTransmitterGEV() { return new SiTransmitter(); }
SI_EXPORT void CSharp_delete_PvTransmitterGEV(void *p) { delete X(p); }
SI_EXPORT void *CSharp_PvTransmitterGEV_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvTransmitterGEV_Open__SWIG_0(void *p, const char16_t *d, uint16_t dp, const char16_t *s, uint16_t sp, int df, int ext, uint32_t cap, int ts, uint32_t pending, uint32_t hold) { return si_tx_open(p, d, dp, s, sp, df, ext, cap, ts, hold); }
SI_EXPORT void *CSharp_PvTransmitterGEV_Open__SWIG_1(void *p, const char16_t *d, uint16_t dp, const char16_t *s, uint16_t sp, int df, int ext, uint32_t cap, int ts, uint32_t pending) { return si_tx_open(p, d, dp, s, sp, df, ext, cap, ts, 0); }
SI_EXPORT void *CSharp_PvTransmitterGEV_Open__SWIG_2(void *p, const char16_t *d, uint16_t dp, const char16_t *s, uint16_t sp, int df, int ext, uint32_t cap, int ts) { return si_tx_open(p, d, dp, s, sp, df, ext, cap, ts, 0); }
SI_EXPORT void *CSharp_PvTransmitterGEV_Open__SWIG_3(void *p, const char16_t *d, uint16_t dp, const char16_t *s, uint16_t sp, int df, int ext, uint32_t cap) { return si_tx_open(p, d, dp, s, sp, df, ext, cap, 0, 0); }
SI_EXPORT void *CSharp_PvTransmitterGEV_Open__SWIG_4(void *p, const char16_t *d, uint16_t dp, const char16_t *s, uint16_t sp, int df, int ext) { return si_tx_open(p, d, dp, s, sp, df, ext, 64, 0, 0); }
SI_EXPORT void *CSharp_PvTransmitterGEV_Open__SWIG_5(void *p, const char16_t *d, uint16_t dp, const char16_t *s, uint16_t sp, int df) { return si_tx_open(p, d, dp, s, sp, df, 0, 64, 0, 0); }
SI_EXPORT void *CSharp_PvTransmitterGEV_Open__SWIG_6(void *p, const char16_t *d, uint16_t dp, const char16_t *s, uint16_t sp) { return si_tx_open(p, d, dp, s, sp, 1, 0, 64, 0, 0); }
SI_EXPORT void *CSharp_PvTransmitterGEV_Open__SWIG_7(void *p, const char16_t *d, uint16_t dp, const char16_t *s) { return si_tx_open(p, d, dp, s, 0, 1, 0, 64, 0, 0); }
SI_EXPORT void *CSharp_PvTransmitterGEV_Open__SWIG_8(void *p, const char16_t *d, uint16_t dp) { return si_tx_open(p, d, dp, u"", 0, 1, 0, 64, 0, 0); }
SI_EXPORT void *CSharp_PvTransmitterGEV_Close(void *p) { return X(p)->Close(); }
// The pool: new empty buffers that the transmitter owns, all free; the first is handed back.
SI_EXPORT void *CSharp_PvTransmitterGEV_LoadBufferPool(void *p, void **b, uint32_t n) {
  SiTransmitter *t = X(p);
  *b = nullptr;
  if (!n) return si_result(PV_INVALID_PARAMETER, "No buffers were asked for.");
  std::lock_guard<std::mutex> g(t->lock);
  for (uint32_t i = 0; i < n; i++) {
    t->pool.emplace_back(new SiBuffer());
    t->freeList.push_back(t->pool.back().get());
    if (!i) *b = t->pool.back().get();
  }
  t->changed.notify_all();
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvTransmitterGEV_QueueBuffer(void *p, void *b) { return X(p)->Queue(static_cast<SiBuffer *>(b)); }
SI_EXPORT void *CSharp_PvTransmitterGEV_RetrieveFreeBuffer__SWIG_0(void *p, void **b, uint32_t t) { return si_tx_retrieve(p, b, t); }
SI_EXPORT void *CSharp_PvTransmitterGEV_RetrieveFreeBuffer__SWIG_1(void *p, void **b) { return si_tx_retrieve(p, b, 0); }
SI_EXPORT void *CSharp_PvTransmitterGEV_AbortQueuedBuffers__SWIG_0(void *p, uint32_t t, uint8_t *partial) { return si_tx_abort(p, t, partial); }
SI_EXPORT void *CSharp_PvTransmitterGEV_AbortQueuedBuffers__SWIG_1(void *p, uint32_t t) { return si_tx_abort(p, t, nullptr); }
SI_EXPORT void *CSharp_PvTransmitterGEV_AbortQueuedBuffers__SWIG_2(void *p) { return si_tx_abort(p, 0xFFFFFFFFu, nullptr); }
// A test packet goes to the destination; no stream takes it as a block.
SI_EXPORT void *CSharp_PvTransmitterGEV_FireTestPacket(void *p) {
  std::lock_guard<std::mutex> g(X(p)->lock);
  return X(p)->open ? si_result(PV_OK) : si_result(PV_NOT_CONNECTED, "The transmitter is not open.");
}
SI_EXPORT void CSharp_PvTransmitterGEV_ResetStats(void *p) { std::lock_guard<std::mutex> g(X(p)->lock); X(p)->ResetStats(); }
SI_EXPORT void CSharp_PvTransmitterGEV_QueuePacketResend(void *p, uint64_t b, uint32_t f, uint32_t l) { si_tx_resend(p, b, f, l); }
SI_EXPORT uint32_t CSharp_PvTransmitterGEV_QueuedBufferCount_get(void *p) {
  std::lock_guard<std::mutex> g(X(p)->lock);
  return (uint32_t)X(p)->queued.size() + (X(p)->sending ? 1 : 0);
}
SI_EXPORT void CSharp_PvTransmitterGEV_PacketSize_set(void *p, uint32_t v) { X(p)->packetSize = v; }
SI_EXPORT uint32_t CSharp_PvTransmitterGEV_PacketSize_get(void *p) { return X(p)->packetSize; }
SI_EXPORT void CSharp_PvTransmitterGEV_MaxPayloadThroughput_set(void *p, float v) { std::lock_guard<std::mutex> g(X(p)->lock); X(p)->maxThroughput = v; }
SI_EXPORT float CSharp_PvTransmitterGEV_MaxPayloadThroughput_get(void *p) { return X(p)->maxThroughput; }
SI_EXPORT uint16_t CSharp_PvTransmitterGEV_SourcePort_get(void *p) { return X(p)->sourcePort; }
SI_EXPORT uint16_t CSharp_PvTransmitterGEV_DestinationPort_get(void *p) { return X(p)->destinationPort; }
SI_EXPORT void *CSharp_PvTransmitterGEV_SourceIPAddress_get(void *p) { return &X(p)->source; }
SI_EXPORT void *CSharp_PvTransmitterGEV_DestinationIPAddress_get(void *p) { return &X(p)->destination; }
// Statistics: counts since the last reset; averages over the time since then (the sampling time),
// instantaneous figures over the time between the last two blocks.
SI_EXPORT uint64_t CSharp_PvTransmitterGEV_BlocksTransmitted_get(void *p) { std::lock_guard<std::mutex> g(X(p)->lock); return X(p)->blocks; }
SI_EXPORT uint64_t CSharp_PvTransmitterGEV_SamplingTime_get(void *p) { std::lock_guard<std::mutex> g(X(p)->lock); return (si_now_us() - X(p)->start) / 1000; }
SI_EXPORT uint64_t CSharp_PvTransmitterGEV_NumberOfResendRequests_get(void *p) { std::lock_guard<std::mutex> g(X(p)->lock); return X(p)->resends; }
SI_EXPORT uint64_t CSharp_PvTransmitterGEV_PayloadBytesTransmitted_get(void *p) { std::lock_guard<std::mutex> g(X(p)->lock); return X(p)->bytes; }
SI_EXPORT float CSharp_PvTransmitterGEV_InstantaneousPayloadThroughput_get(void *p) {
  SiTransmitter *t = X(p);
  std::lock_guard<std::mutex> g(t->lock);
  return t->previous && t->last > t->previous ? t->lastBytes * 8e6f / (t->last - t->previous) : 0.0f;
}
SI_EXPORT float CSharp_PvTransmitterGEV_AveragePayloadThroughput_get(void *p) {
  SiTransmitter *t = X(p);
  std::lock_guard<std::mutex> g(t->lock);
  float s = si_tx_seconds(t);
  return s > 0 ? t->bytes * 8 / s : 0.0f;
}
SI_EXPORT float CSharp_PvTransmitterGEV_InstantaneousTransmissionRate_get(void *p) {
  SiTransmitter *t = X(p);
  std::lock_guard<std::mutex> g(t->lock);
  return t->previous && t->last > t->previous ? 1e6f / (t->last - t->previous) : 0.0f;
}
SI_EXPORT float CSharp_PvTransmitterGEV_AverageTransmissionRate_get(void *p) {
  SiTransmitter *t = X(p);
  std::lock_guard<std::mutex> g(t->lock);
  float s = si_tx_seconds(t);
  return s > 0 ? t->blocks / s : 0.0f;
}
SI_EXPORT void CSharp_PvTransmitterGEV_SentBuffersTimeout_set(void *p, uint32_t v) { X(p)->sentBuffersTimeout = v; }
SI_EXPORT uint32_t CSharp_PvTransmitterGEV_SentBuffersTimeout_get(void *p) { return X(p)->sentBuffersTimeout; }
SI_EXPORT int CSharp_PvTransmitterGEV_IsOpen_get(void *p) { std::lock_guard<std::mutex> g(X(p)->lock); return X(p)->open; }
SI_EXPORT int CSharp_PvTransmitterGEV_IsTransmitting_get(void *p) { std::lock_guard<std::mutex> g(X(p)->lock); return X(p)->sending || !X(p)->queued.empty(); }
SI_EXPORT void CSharp_PvTransmitterGEV_ExtendedIDs_set(void *p, int v) { std::lock_guard<std::mutex> g(X(p)->lock); X(p)->extendedIDs = v != 0; }
SI_EXPORT int CSharp_PvTransmitterGEV_ExtendedIDs_get(void *p) { return X(p)->extendedIDs; }
SI_EXPORT void CSharp_PvTransmitterGEV_UserModeTransmitterThreadPriority_set(void *p, uint32_t v) { X(p)->threadPriority = v; }
SI_EXPORT uint32_t CSharp_PvTransmitterGEV_UserModeTransmitterThreadPriority_get(void *p) { return X(p)->threadPriority; }
SI_EXPORT void CSharp_PvTransmitterGEV_BufferPoolThreadPriority_set(void *p, uint32_t v) { X(p)->poolPriority = v; }
SI_EXPORT uint32_t CSharp_PvTransmitterGEV_BufferPoolThreadPriority_get(void *p) { return X(p)->poolPriority; }

// IPvTransmitterGEV (the base: the same object)
SI_EXPORT void CSharp_delete_IPvTransmitterGEV(void *p) { delete X(p); }
SI_EXPORT void CSharp_IPvTransmitterGEV_QueuePacketResend(void *p, uint64_t b, uint32_t f, uint32_t l) { si_tx_resend(p, b, f, l); }
SI_EXPORT int CSharp_IPvTransmitterGEV_IsOpen_get(void *p) { return CSharp_PvTransmitterGEV_IsOpen_get(p); }
SI_EXPORT int CSharp_IPvTransmitterGEV_IsTransmitting_get(void *p) { return CSharp_PvTransmitterGEV_IsTransmitting_get(p); }
SI_EXPORT void CSharp_IPvTransmitterGEV_ExtendedIDs_set(void *p, int v) { CSharp_PvTransmitterGEV_ExtendedIDs_set(p, v); }
SI_EXPORT int CSharp_IPvTransmitterGEV_ExtendedIDs_get(void *p) { return CSharp_PvTransmitterGEV_ExtendedIDs_get(p); }

// PvVirtualDeviceGEV.AddTransmitterGEV: the device keeps the transmitters that send its blocks.
SI_EXPORT void *CSharp_PvVirtualDeviceGEV_AddTransmitterGEV(void *p, void *t) {
  SiDevice *d = static_cast<SiDevice *>(p);
  if (!t) return si_result(PV_INVALID_PARAMETER, "No transmitter was given.");
  if (d->started) return si_result(PV_STATE_ERROR, "The device is started.");
  for (auto *k : d->transmitters) if (k == t) return si_result(PV_STATE_ERROR, "The transmitter is already added.");
  d->transmitters.push_back(X(t));
  return si_result(PV_OK);
}
