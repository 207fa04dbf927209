// Stand-in for the native SDK: PvPipeline and its event sink, PvAcquisitionStateManager
// and its sink, PvDisplayThread. A pipeline keeps buffers queued in its stream
// on its own thread and hands back what arrived, in order.
#include "receive.h"
#include <chrono>
#include <thread>
#include <atomic>

// PvPipelineEventSink: the delegates of a managed sink.
struct SiPipelineSink {
  void *slot[7] = {};
};
enum { SI_PIPE_CREATED, SI_PIPE_DELETED, SI_PIPE_START, SI_PIPE_STOP, SI_PIPE_RESET, SI_PIPE_TOO_SMALL, SI_PIPE_READY };

struct SiPipeline {
  SiStream *stream;
  uint32_t bufferCount = 16, bufferSize = 0, handleTooSmall = 1, priority = 0;
  std::vector<SiBuffer *> buffers;
  std::deque<SiBuffer *> output;
  std::mutex lock;
  std::condition_variable ready;
  std::thread thread;
  std::atomic<bool> running{ false };
  std::vector<SiPipelineSink *> sinks;

  explicit SiPipeline(SiStream *s) : stream(s) {}
  ~SiPipeline() {
    Stop();
    for (auto *b : buffers) { Notify(SI_PIPE_DELETED, b); delete b; }
  }
  void Notify(int aEvent, SiBuffer *aBuffer = nullptr) {
    std::vector<SiPipelineSink *> s = sinks;
    for (auto *k : s) {
      void *f = k->slot[aEvent];
      if (!f) continue;
      if (aEvent == SI_PIPE_CREATED || aEvent == SI_PIPE_DELETED) reinterpret_cast<void (*)(void *, void *)>(f)(this, aBuffer);
      else reinterpret_cast<void (*)(void *)>(f)(this);
    }
  }
  // The size of each buffer: the one set, or the payload size of the stream's device.
  uint32_t Size() {
    if (bufferSize) return bufferSize;
    SiGenParameter *p = stream->entry && stream->entry->features ? stream->entry->features->Get(u"PayloadSize") : nullptr;
    int64_t v = 0;
    return p && p->GetInt(v) == PV_OK && v > 0 ? (uint32_t)v : 1024 * 1024;
  }
  SiBuffer *NewBuffer(uint32_t aSize) {
    SiBuffer *b = new SiBuffer();
    delete b->Alloc(aSize);
    buffers.push_back(b);
    Notify(SI_PIPE_CREATED, b);
    return b;
  }
  void Run() {
    while (running) {
      SiBuffer *b = nullptr;
      uint32_t op = PV_OK;
      if (stream->Retrieve(&b, &op, 50) != PV_OK || !b) continue;
      if (!running) { stream->Queue(b); break; }
      if (op == PV_BUFFER_TOO_SMALL && handleTooSmall) {
        uint32_t needed = b->acquiredSize;
        // Grown with all the others at an earlier notice: it only goes back to the stream.
        if (b->size >= needed) { stream->Queue(b); continue; }
        bool reallocAll = true, resetStats = false;
        std::vector<SiPipelineSink *> s = sinks;
        for (auto *k : s) {
          auto f = reinterpret_cast<void (*)(void *, bool *, bool *)>(k->slot[SI_PIPE_TOO_SMALL]);
          if (f) f(this, &reallocAll, &resetStats);
        }
        delete b->Alloc(needed);
        {
          // All: the pipeline's size grows, and so does every buffer in the stream now (the others
          // as they are released); the stream's statistics start again if the sinks said so.
          std::lock_guard<std::mutex> g(stream->lock);
          if (reallocAll) {
            if (needed > bufferSize) bufferSize = needed;
            for (auto *q : { &stream->pending, &stream->done }) for (auto *x : *q) if (x->size < needed) delete x->Alloc(needed);
          }
          if (resetStats) stream->blocks = stream->dropped = stream->tooSmall = stream->aborted = stream->lastBlockID = stream->firstTime = stream->lastTime = 0;
        }
        stream->Queue(b);
        continue;
      }
      if (op == PV_ABORTED) continue;
      {
        std::lock_guard<std::mutex> g(lock);
        output.push_back(b);
      }
      ready.notify_all();
      Notify(SI_PIPE_READY);
    }
  }
  uint32_t Start() {
    if (running) return PV_STATE_ERROR;
    if (!stream->open) return PV_NOT_CONNECTED;
    uint32_t size = Size();
    while (buffers.size() < bufferCount) NewBuffer(size);
    for (auto *b : buffers) if (b->size < size) delete b->Alloc(size);
    {
      std::lock_guard<std::mutex> g(lock);
      output.clear();
    }
    for (auto *b : buffers) stream->Queue(b);
    running = true;
    thread = std::thread(&SiPipeline::Run, this);
    Notify(SI_PIPE_START);
    return PV_OK;
  }
  uint32_t Stop() {
    if (!running) return PV_STATE_ERROR;
    running = false;
    stream->Abort();
    if (thread.joinable()) thread.join();
    SiBuffer *b;
    uint32_t op;
    while (stream->Retrieve(&b, &op, 0) == PV_OK) {}
    {
      std::lock_guard<std::mutex> g(lock);
      output.clear();
    }
    Notify(SI_PIPE_STOP);
    return PV_OK;
  }
};

static SiPipeline *L(void *p) { return static_cast<SiPipeline *>(p); }
SI_EXPORT void *CSharp_new_PvPipeline(void *s) { return s ? new SiPipeline(static_cast<SiStream *>(s)) : nullptr; }
SI_EXPORT void CSharp_delete_PvPipeline(void *p) { delete L(p); }
static void *si_next(void *p, void **b, uint32_t timeout, void *r) {
  SiPipeline *l = L(p);
  std::unique_lock<std::mutex> g(l->lock);
  *b = nullptr;
  if (!l->running && l->output.empty()) return si_result(PV_STATE_ERROR, "The pipeline is not started.");
  auto has = [l]() { return !l->output.empty(); };
  if (timeout == 0xFFFFFFFFu) l->ready.wait(g, has);
  else if (!l->ready.wait_for(g, std::chrono::milliseconds(timeout), has)) return si_result(PV_TIMEOUT, "No buffer came back in time.");
  SiBuffer *x = l->output.front();
  l->output.pop_front();
  *b = x;
  if (r) { SiResult *t = si_result(x->operationResult); *static_cast<SiResult *>(r) = *t; delete t; }
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvPipeline_RetrieveNextBuffer__SWIG_0(void *p, void **b, uint32_t t, void *r) { return si_next(p, b, t, r); }
SI_EXPORT void *CSharp_PvPipeline_RetrieveNextBuffer__SWIG_1(void *p, void **b, uint32_t t) { return si_next(p, b, t, nullptr); }
SI_EXPORT void *CSharp_PvPipeline_RetrieveNextBuffer__SWIG_2(void *p, void **b) { return si_next(p, b, 0xFFFFFFFFu, nullptr); }
SI_EXPORT void *CSharp_PvPipeline_ReleaseBuffer(void *p, void *b) {
  SiPipeline *l = L(p);
  bool mine = false;
  for (auto *x : l->buffers) mine = mine || x == b;
  if (!mine) return si_result(PV_INVALID_PARAMETER, "The buffer is not one of the pipeline's.");
  if (!l->running) return si_result(PV_OK);
  if (static_cast<SiBuffer *>(b)->size < l->bufferSize) delete static_cast<SiBuffer *>(b)->Alloc(l->bufferSize);
  return si_result(l->stream->Queue(static_cast<SiBuffer *>(b)));
}
SI_EXPORT void *CSharp_PvPipeline_Start(void *p) { return si_result(L(p)->Start()); }
SI_EXPORT void *CSharp_PvPipeline_Stop(void *p) { return si_result(L(p)->Stop()); }
SI_EXPORT void *CSharp_PvPipeline_Reset(void *p) {
  SiPipeline *l = L(p);
  bool was = l->running;
  if (was) l->Stop();
  l->Notify(SI_PIPE_RESET);
  return si_result(was ? l->Start() : PV_OK);
}
SI_EXPORT void *CSharp_PvPipeline_RegisterEventSink(void *p, void *s) { return si_register(L(p)->sinks, s); }
SI_EXPORT void *CSharp_PvPipeline_UnregisterEventSink(void *p, void *s) { return si_unregister(L(p)->sinks, s); }
SI_EXPORT void CSharp_PvPipeline_BufferSize_set(void *p, uint32_t v) { L(p)->bufferSize = v; }
SI_EXPORT uint32_t CSharp_PvPipeline_BufferSize_get(void *p) { return L(p)->Size(); }
SI_EXPORT void CSharp_PvPipeline_BufferCount_set(void *p, uint32_t v) {
  SiPipeline *l = L(p);
  l->bufferCount = v;
  if (l->running) return;
  while (l->buffers.size() > v) { SiBuffer *b = l->buffers.back(); l->buffers.pop_back(); l->Notify(SI_PIPE_DELETED, b); delete b; }
}
SI_EXPORT uint32_t CSharp_PvPipeline_BufferCount_get(void *p) { return L(p)->bufferCount; }
SI_EXPORT uint32_t CSharp_PvPipeline_OutputQueueSize_get(void *p) { std::lock_guard<std::mutex> g(L(p)->lock); return (uint32_t)L(p)->output.size(); }
SI_EXPORT void CSharp_PvPipeline_HandleBufferTooSmall_set(void *p, uint32_t v) { L(p)->handleTooSmall = v; }
SI_EXPORT uint32_t CSharp_PvPipeline_HandleBufferTooSmall_get(void *p) { return L(p)->handleTooSmall; }
SI_EXPORT int CSharp_PvPipeline_IsStarted_get(void *p) { return L(p)->running; }
SI_EXPORT void CSharp_PvPipeline_BufferHandlingThreadPriority_set(void *p, uint32_t v) { L(p)->priority = v; }
SI_EXPORT uint32_t CSharp_PvPipeline_BufferHandlingThreadPriority_get(void *p) { return L(p)->priority; }

static SiPipelineSink *Q(void *p) { return static_cast<SiPipelineSink *>(p); }
SI_EXPORT void *CSharp_new_PvPipelineEventSink() { return new SiPipelineSink(); }
SI_EXPORT void CSharp_delete_PvPipelineEventSink(void *p) { delete Q(p); }
SI_EXPORT void CSharp_PvPipelineEventSink_director_connect(void *p, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6) {
  void *d[] = { d0, d1, d2, d3, d4, d5, d6 };
  for (int i = 0; i < 7; i++) Q(p)->slot[i] = d[i];
}
#define SI_PIPE_SINK2(N, K) \
  SI_EXPORT void CSharp_PvPipelineEventSink_##N(void *p, void *l, void *b) { auto f = reinterpret_cast<void (*)(void *, void *)>(Q(p)->slot[K]); if (f) f(l, b); } \
  SI_EXPORT void CSharp_PvPipelineEventSink_##N##SwigExplicitPvPipelineEventSink(void *p, void *l, void *b) {}
#define SI_PIPE_SINK1(N, K) \
  SI_EXPORT void CSharp_PvPipelineEventSink_##N(void *p, void *l) { auto f = reinterpret_cast<void (*)(void *)>(Q(p)->slot[K]); if (f) f(l); } \
  SI_EXPORT void CSharp_PvPipelineEventSink_##N##SwigExplicitPvPipelineEventSink(void *p, void *l) {}
SI_PIPE_SINK2(OnBufferCreated, SI_PIPE_CREATED)
SI_PIPE_SINK2(OnBufferDeleted, SI_PIPE_DELETED)
SI_PIPE_SINK1(OnStart, SI_PIPE_START)
SI_PIPE_SINK1(OnStop, SI_PIPE_STOP)
SI_PIPE_SINK1(OnReset, SI_PIPE_RESET)
SI_PIPE_SINK1(OnBufferReady, SI_PIPE_READY)
SI_EXPORT void CSharp_PvPipelineEventSink_OnBufferTooSmall(void *p, void *l, void *a, void *b) {
  auto f = reinterpret_cast<void (*)(void *, void *, void *)>(Q(p)->slot[SI_PIPE_TOO_SMALL]);
  if (f) f(l, a, b);
}
SI_EXPORT void CSharp_PvPipelineEventSink_OnBufferTooSmallSwigExplicitPvPipelineEventSink(void *p, void *l, void *a, void *b) {}

// PvAcquisitionStateManager: Start and Stop drive the device's acquisition and the stream's
// enable, and report the state change.
struct SiAcquisitionSink {
  void *slot = nullptr;
};
struct SiAcquisition {
  SiReceiverDevice *device;
  SiStream *stream;
  uint32_t source;
  int state = 0;  // Unlocked
  std::vector<SiAcquisitionSink *> sinks;
  uint32_t Drive(bool aStart) {
    if (!device || !device->entry || !device->entry->features) return PV_NOT_CONNECTED;
    SiGenParameterArray *f = device->entry->features;
    SiGenParameter *lock = f->Get(u"TLParamsLocked");
    SiGenParameter *cmd = f->Get(aStart ? u"AcquisitionStart" : u"AcquisitionStop");
    if (!cmd) return PV_NOT_SUPPORTED;
    if (aStart && lock) lock->SetInt(1);
    uint32_t c = cmd->Execute();
    if (!aStart && lock) lock->SetInt(0);
    if (c != PV_OK) return c;
    state = aStart ? 1 : 0;
    std::vector<SiAcquisitionSink *> s = sinks;
    for (auto *k : s) {
      auto fn = reinterpret_cast<void (*)(void *, void *, uint32_t, int)>(k->slot);
      if (fn) fn(device, stream, source, state);
    }
    return PV_OK;
  }
};
static SiAcquisition *A(void *p) { return static_cast<SiAcquisition *>(p); }
SI_EXPORT void *CSharp_new_PvAcquisitionStateManager__SWIG_0(void *d, void *s, uint32_t src) { return new SiAcquisition{ static_cast<SiReceiverDevice *>(d), static_cast<SiStream *>(s), src }; }
SI_EXPORT void *CSharp_new_PvAcquisitionStateManager__SWIG_1(void *d, void *s) { return CSharp_new_PvAcquisitionStateManager__SWIG_0(d, s, 0); }
SI_EXPORT void *CSharp_new_PvAcquisitionStateManager__SWIG_2(void *d) { return CSharp_new_PvAcquisitionStateManager__SWIG_0(d, nullptr, 0); }
SI_EXPORT void CSharp_delete_PvAcquisitionStateManager(void *p) { delete A(p); }
SI_EXPORT void *CSharp_PvAcquisitionStateManager_Start(void *p) { return si_result(A(p)->Drive(true)); }
SI_EXPORT void *CSharp_PvAcquisitionStateManager_Stop(void *p) { return si_result(A(p)->Drive(false)); }
SI_EXPORT void *CSharp_PvAcquisitionStateManager_RegisterEventSink(void *p, void *s) { return si_register(A(p)->sinks, s); }
SI_EXPORT void *CSharp_PvAcquisitionStateManager_UnregisterEventSink(void *p, void *s) { return si_unregister(A(p)->sinks, s); }
SI_EXPORT int CSharp_PvAcquisitionStateManager_State_get(void *p) { return A(p)->state; }
SI_EXPORT uint32_t CSharp_PvAcquisitionStateManager_Source_get(void *p) { return A(p)->source; }
SI_EXPORT void *CSharp_new_PvAcquisitionStateEventSink() { return new SiAcquisitionSink(); }
SI_EXPORT void CSharp_delete_PvAcquisitionStateEventSink(void *p) { delete static_cast<SiAcquisitionSink *>(p); }
SI_EXPORT void CSharp_PvAcquisitionStateEventSink_director_connect(void *p, void *d) { static_cast<SiAcquisitionSink *>(p)->slot = d; }
SI_EXPORT void CSharp_PvAcquisitionStateEventSink_OnAcquisitionStateChanged(void *p, void *d, void *s, uint32_t src, int st) {
  auto f = reinterpret_cast<void (*)(void *, void *, uint32_t, int)>(static_cast<SiAcquisitionSink *>(p)->slot);
  if (f) f(d, s, src, st);
}
SI_EXPORT void CSharp_PvAcquisitionStateEventSink_OnAcquisitionStateChangedSwigExplicitPvAcquisitionStateEventSink(void *p, void *d, void *s, uint32_t src, int st) {}

// PvDisplayThread: pulls from a pipeline on its own thread, hands each buffer to the managed
// events (retrieved, display when the target frame rate allows it, done, log) and counts the
// frames displayed in the last second.
enum { SI_SHOW_RETRIEVED, SI_SHOW_DISPLAY, SI_SHOW_DONE, SI_SHOW_LOG, SI_SHOW_OVERLAY };
struct SiDisplay {
  void *slot[5] = {};
  SiPipeline *pipeline = nullptr;
  std::thread thread;
  std::atomic<bool> running{ false };
  std::mutex lock;
  std::deque<uint64_t> shown;
  uint64_t lastShown = 0;
  uint32_t targetFPS = 30, priority = 0;
  bool keepPartial = false, logErrors = false, logAll = false, logChunks = false, vsync = false, showChunks = false;
  SiBuffer *latest = nullptr;
  void *deinterlacing = nullptr, *tapGeometry = nullptr;
  void Call(int aSlot, SiBuffer *b) { auto f = reinterpret_cast<void (*)(void *)>(slot[aSlot]); if (f) f(b); }
  void Log(const std::string &aText) { auto f = reinterpret_cast<void (*)(const char16_t *)>(slot[SI_SHOW_LOG]); if (f) f(si_w(aText).c_str()); }
  void Run() {
    while (running) {
      void *x = nullptr;
      delete static_cast<SiResult *>(si_next_buffer(pipeline, &x, 50));
      SiBuffer *b = static_cast<SiBuffer *>(x);
      if (!b) continue;
      Call(SI_SHOW_RETRIEVED, b);
      bool ok = b->operationResult == PV_OK;
      uint64_t now = (uint64_t)std::chrono::duration_cast<std::chrono::microseconds>(std::chrono::steady_clock::now().time_since_epoch()).count();
      if ((ok || keepPartial) && targetFPS && (lastShown == 0 || now - lastShown >= 1000000 / targetFPS)) {
        Call(SI_SHOW_DISPLAY, b);
        std::lock_guard<std::mutex> g(lock);
        lastShown = now;
        shown.push_back(now);
        latest = b;
      }
      Call(SI_SHOW_DONE, b);
      if (logAll || (logErrors && !ok)) Log("Block " + std::to_string(b->blockID) + ": " + si_code_name(b->operationResult));
      delete static_cast<SiResult *>(CSharp_PvPipeline_ReleaseBuffer(pipeline, b));
    }
  }
  static void *si_next_buffer(SiPipeline *p, void **b, uint32_t t) { return si_next(p, b, t, nullptr); }
  uint32_t FPS() {
    std::lock_guard<std::mutex> g(lock);
    uint64_t now = (uint64_t)std::chrono::duration_cast<std::chrono::microseconds>(std::chrono::steady_clock::now().time_since_epoch()).count();
    while (!shown.empty() && now - shown.front() > 1000000) shown.pop_front();
    return (uint32_t)shown.size();
  }
};
static SiDisplay *W(void *p) { return static_cast<SiDisplay *>(p); }
SI_EXPORT void *CSharp_new_PvDisplayThread() { return new SiDisplay(); }
SI_EXPORT void CSharp_delete_PvDisplayThread(void *p) { W(p)->running = false; if (W(p)->thread.joinable()) W(p)->thread.join(); delete W(p); }
SI_EXPORT void CSharp_PvDisplayThread_director_connect(void *p, void *d0, void *d1, void *d2, void *d3, void *d4) {
  void *d[] = { d0, d1, d2, d3, d4 };
  for (int i = 0; i < 5; i++) W(p)->slot[i] = d[i];
}
SI_EXPORT void *CSharp_PvDisplayThread_Start(void *p, void *l, void *params) {
  SiDisplay *w = W(p);
  if (w->running) return si_result(PV_STATE_ERROR, "The display thread is running.");
  if (!l) return si_result(PV_INVALID_PARAMETER, "No pipeline was given.");
  if (w->thread.joinable()) w->thread.join();
  w->pipeline = L(l);
  w->running = true;
  w->thread = std::thread(&SiDisplay::Run, w);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDisplayThread_Stop(void *p, int wait) {
  SiDisplay *w = W(p);
  if (!w->running) return si_result(PV_STATE_ERROR, "The display thread is not running.");
  w->running = false;
  if (wait && w->thread.joinable()) w->thread.join();
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDisplayThread_WaitComplete(void *p) {
  SiDisplay *w = W(p);
  if (w->running) return si_result(PV_STATE_ERROR, "The display thread was not asked to stop.");
  if (w->thread.joinable()) w->thread.join();
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDisplayThread_RetrieveLatestBuffer(void *p) { std::lock_guard<std::mutex> g(W(p)->lock); return W(p)->latest; }
SI_EXPORT void CSharp_PvDisplayThread_ReleaseLatestBuffer(void *p) { std::lock_guard<std::mutex> g(W(p)->lock); W(p)->latest = nullptr; }
SI_EXPORT void *CSharp_PvDisplayThread_RetrieveCompressedBuffer(void *p) { return nullptr; }
SI_EXPORT void CSharp_PvDisplayThread_ReleaseCompressedBuffer(void *p) {}
SI_EXPORT void CSharp_PvDisplayThread_ResetStatistics(void *p) { std::lock_guard<std::mutex> g(W(p)->lock); W(p)->shown.clear(); }
SI_EXPORT void *CSharp_PvDisplayThread_Save(void *p, void *l) {
  if (!l) return si_result(PV_INVALID_PARAMETER);
  SiPropertyList *list = static_cast<SiPropertyList *>(l);
  auto put = [list](const char16_t *n, int64_t v) { SiProperty x; x.name.value = n; x.value.value = si_w(std::to_string(v)); list->items.push_back(x); };
  put(u"TargetFPS", W(p)->targetFPS);
  put(u"KeepPartialImagesEnabled", W(p)->keepPartial);
  put(u"VSyncEnabled", W(p)->vsync);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDisplayThread_Load(void *p, void *l) {
  if (!l) return si_result(PV_INVALID_PARAMETER);
  for (auto &x : static_cast<SiPropertyList *>(l)->items) {
    long long v = atoll(si_a(x.value.value).c_str());
    if (x.name.value == u"TargetFPS") W(p)->targetFPS = (uint32_t)v;
    else if (x.name.value == u"KeepPartialImagesEnabled") W(p)->keepPartial = v != 0;
    else if (x.name.value == u"VSyncEnabled") W(p)->vsync = v != 0;
  }
  return si_result(PV_OK);
}
SI_EXPORT int CSharp_PvDisplayThread_IsRunning_get(void *p) { return W(p)->running; }
#define SI_SHOW_FLAG(N, F) \
  SI_EXPORT void CSharp_PvDisplayThread_##N##_set(void *p, int v) { W(p)->F = v != 0; } \
  SI_EXPORT int CSharp_PvDisplayThread_##N##_get(void *p) { return W(p)->F; }
SI_SHOW_FLAG(KeepPartialImagesEnabled, keepPartial)
SI_SHOW_FLAG(BufferLogErrorEnabled, logErrors)
SI_SHOW_FLAG(BufferLogAllEnabled, logAll)
SI_SHOW_FLAG(ChunkLogEnabled, logChunks)
SI_SHOW_FLAG(VSyncEnabled, vsync)
SI_SHOW_FLAG(DisplayChunkDataEnabled, showChunks)
SI_EXPORT void CSharp_PvDisplayThread_Deinterlacing_set(void *p, void *v) { W(p)->deinterlacing = v; }
SI_EXPORT void *CSharp_PvDisplayThread_Deinterlacing_get(void *p) { return W(p)->deinterlacing; }
SI_EXPORT void CSharp_PvDisplayThread_TapGeometry_set(void *p, void *v) { W(p)->tapGeometry = v; }
SI_EXPORT void *CSharp_PvDisplayThread_TapGeometry_get(void *p) { return W(p)->tapGeometry; }
SI_EXPORT uint32_t CSharp_PvDisplayThread_FPS_get(void *p) { return W(p)->FPS(); }
SI_EXPORT void CSharp_PvDisplayThread_TargetFPS_set(void *p, uint32_t v) { W(p)->targetFPS = v; }
SI_EXPORT uint32_t CSharp_PvDisplayThread_TargetFPS_get(void *p) { return W(p)->targetFPS; }
SI_EXPORT void CSharp_PvDisplayThread_Priority_set(void *p, uint32_t v) { W(p)->priority = v; }
SI_EXPORT uint32_t CSharp_PvDisplayThread_Priority_get(void *p) { return W(p)->priority; }
