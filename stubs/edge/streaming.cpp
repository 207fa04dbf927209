// Stand-in for the native SDK: a virtual device's streaming. A receiver opens a channel;
// AcquisitionStart runs the source (OnStreamingStart, its buffers through AllocBuffer/QueueBuffer/
// RetrieveBuffer) and hands each frame to the channel's receivers; AcquisitionStop and close end it.
#include "edge.h"
#include <chrono>

uint64_t SiDevice::Timestamp() const {
  return (uint64_t)std::chrono::duration_cast<std::chrono::microseconds>(std::chrono::steady_clock::now().time_since_epoch()).count();
}

void SiDevice::Stream(SiChannel *c) {
  SiSource *s = c->source;
  s->OnStreamingStart();
  uint32_t wanted = 0;
  if (s->GetTxNumBuffersToUse(&wanted).code != PV_OK || wanted == 0) wanted = 4;
  std::vector<SiBuffer *> buffers;
  for (uint32_t i = 0; i < wanted; i++) {
    SiBuffer *b = s->AllocBuffer();
    if (!b) break;
    buffers.push_back(b);
    if (s->PreQueueBufferProc()) s->QueueBuffer(b);
  }
  while (c->running) {
    bool ready = false;
    {
      std::lock_guard<std::mutex> g(c->lock);
      for (auto *r : c->receivers) ready = ready || r->Ready();
    }
    if (!ready) { std::this_thread::sleep_for(std::chrono::milliseconds(1)); continue; }
    SiBuffer *b = nullptr;
    SiResult r = s->RetrieveBuffer(&b);
    if (r.code != PV_OK || !b) { std::this_thread::sleep_for(std::chrono::milliseconds(1)); continue; }
    s->PostRetrieveBufferProc();
    if (c->genDC) {  // the buffer carries the container its source's manager describes
      b->genDCManager = c->genDC.get();
      b->payloadType = SI_PAYLOAD_GENDC;
      c->genDC->genDC.buffer = b;
    }
    b->blockID = ++c->blockID;
    b->timestamp = Timestamp();
    s->FillSampleChunk(b);
    if (b->acquiredSize == 0) b->acquiredSize = b->size;
    {
      std::lock_guard<std::mutex> g(c->lock);
      for (auto *rc : c->receivers) rc->Deliver(b);
    }
    if (s->PreQueueBufferProc()) s->QueueBuffer(b);
    if (c->framesLeft && --c->framesLeft == 0) break;
  }
  s->OnStreamingStop();
  s->AbortQueuedBuffers();
  for (auto *b : buffers) s->FreeBuffer(b);
  c->running = false;
}

uint32_t SiDevice::AcquisitionStart() {
  if (!started) return PV_STATE_ERROR;
  AcquisitionStop();
  acquiring = true;
  for (auto &c : channels) {
    if (c->receivers.empty()) continue;
    c->framesLeft = acquisitionMode == 1 ? 1 : acquisitionMode == 2 ? (uint64_t)frameCount : 0;
    c->running = true;
    c->thread = std::thread(&SiDevice::Stream, this, c.get());
  }
  return PV_OK;
}

uint32_t SiDevice::AcquisitionStop() {
  acquiring = false;
  for (auto &c : channels) {
    c->running = false;
    if (c->thread.joinable()) c->thread.join();
  }
  return PV_OK;
}
