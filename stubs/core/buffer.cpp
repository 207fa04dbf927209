// Stand-in for the native SDK: buffers, images, raw data, compressed data and chunk data.
#include "buffer.h"

extern SiSwigModule gSwigCore;

uint32_t SiChunkData::DataSize() const {
  uint32_t n = 0;
  for (auto &c : store->chunks) n += (uint32_t)c.data.size() + 8;  // data, then ID and length
  return n;
}

SiChunk *SiChunkData::ByID(uint32_t aID) {
  for (auto &c : store->chunks) if (c.id == aID) return &c;
  return nullptr;
}

SiResult *SiChunkData::Add(uint32_t aID, const uint8_t *aData, uint32_t aLength) {
  if (!aData && aLength) return si_result(PV_INVALID_PARAMETER, "No chunk data was given.");
  if (DataSize() + aLength + 8 > store->capacity) return si_result(PV_BUFFER_TOO_SMALL, "The chunk does not fit in the chunk data capacity.");
  store->chunks.push_back(SiChunk{ aID, std::vector<uint8_t>(aData, aData + aLength) });
  return si_result(PV_OK);
}

uint32_t SiImage::LineSize() const {
  return (uint32_t)(((uint64_t)width * (((uint32_t)pixelType >> 16) & 0xFF) + 7) / 8) + paddingX;
}

uint8_t *SiImage::Data() const { return buffer->data; }

SiBuffer::SiBuffer(int aPayloadType) : payloadType(aPayloadType) {
  image.buffer = this;
  raw.buffer = this;
  compressed.buffer = this;
  chunkView.buffer = this;
  chunkView.store = this;
}

SiResult *SiBuffer::Alloc(uint32_t aSize) {
  if (attached) return si_result(PV_STATE_ERROR, "The buffer is attached to external memory.");
  try {
    owned.assign(aSize, 0);
  } catch (...) {
    return si_result(PV_NOT_ENOUGH_MEMORY);
  }
  data = owned.data();
  size = aSize;
  return si_result(PV_OK);
}

SiResult *SiBuffer::Attach(uint8_t *aData, uint32_t aSize) {
  if (!aData) return si_result(PV_INVALID_PARAMETER, "No memory was given.");
  owned.clear();
  owned.shrink_to_fit();
  data = aData;
  size = aSize;
  attached = true;
  return si_result(PV_OK);
}

uint8_t *SiBuffer::Detach() {
  if (!attached) return nullptr;
  uint8_t *p = data;
  data = nullptr;
  size = 0;
  attached = false;
  return p;
}

void SiBuffer::Free() {
  if (attached) return;
  owned.clear();
  owned.shrink_to_fit();
  data = nullptr;
  size = 0;
}

uint32_t SiBuffer::RequiredSize() const {
  switch (payloadType) {
    case SI_PAYLOAD_IMAGE: return image.RequiredSize();
    case SI_PAYLOAD_RAWDATA: return (uint32_t)raw.payloadLength + raw.maxChunk;
    case SI_PAYLOAD_COMPRESSED: return (uint32_t)compressed.payloadLength;
    case SI_PAYLOAD_CHUNKDATA: return capacity;
    default: return size;
  }
}

static SiBuffer *B(void *p) { return si_obj<SiBuffer>(p); }

// PvBuffer
SI_EXPORT void *CSharp_PvBuffer_SWIGUpcast(void *p) { return static_cast<SiChunkData *>(B(p)); }
SI_EXPORT void *CSharp_new_PvBuffer__SWIG_0(int t) { return new SiBuffer(t); }
SI_EXPORT void *CSharp_new_PvBuffer__SWIG_1() { return new SiBuffer(); }
SI_EXPORT void CSharp_delete_PvBuffer(void *p) { delete B(p); }
SI_EXPORT void *CSharp_PvBuffer_GetImage(void *p) { return B(p)->payloadType == SI_PAYLOAD_IMAGE ? &B(p)->image : nullptr; }
SI_EXPORT void *CSharp_PvBuffer_GetRawData(void *p) { return B(p)->payloadType == SI_PAYLOAD_RAWDATA ? &B(p)->raw : nullptr; }
SI_EXPORT void *CSharp_PvBuffer_GetBraverelCompressed(void *p) { return B(p)->payloadType == SI_PAYLOAD_COMPRESSED ? &B(p)->compressed : nullptr; }
SI_EXPORT void *CSharp_PvBuffer_GetChunkData(void *p) { return B(p)->payloadType == SI_PAYLOAD_CHUNKDATA ? &B(p)->chunkView : nullptr; }
SI_EXPORT void *CSharp_PvBuffer_GetDataPointer(void *p) { return B(p)->data; }
SI_EXPORT int CSharp_PvBuffer_IsExtendedID(void *p) { return B(p)->blockID > 0xFFFF; }
SI_EXPORT int CSharp_PvBuffer_IsAttached(void *p) { return B(p)->attached; }
SI_EXPORT int CSharp_PvBuffer_IsAllocated(void *p) { return !B(p)->attached && B(p)->data != nullptr; }
SI_EXPORT void *CSharp_PvBuffer_Reset__SWIG_0(void *p, int t) {
  SiBuffer *b = B(p);
  b->payloadType = t;
  b->chunks.clear();
  b->acquiredSize = 0;
  b->operationResult = PV_OK;
  b->blockID = b->timestamp = b->receptionTime = b->duration = 0;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvBuffer_Reset__SWIG_1(void *p) { return CSharp_PvBuffer_Reset__SWIG_0(p, SI_PAYLOAD_IMAGE); }
SI_EXPORT void *CSharp_PvBuffer_Alloc(void *p, uint32_t n) { return B(p)->Alloc(n); }
SI_EXPORT void *CSharp_PvBuffer_AllocChunk(void *p, uint32_t n) { B(p)->capacity = n; return si_result(PV_OK); }
SI_EXPORT void CSharp_PvBuffer_Free(void *p) { B(p)->Free(); }
SI_EXPORT void CSharp_PvBuffer_FreeChunk(void *p) { B(p)->capacity = 0; B(p)->chunks.clear(); }
SI_EXPORT void *CSharp_PvBuffer_Attach(void *p, uint8_t *d, uint32_t n) { return B(p)->Attach(d, n); }
SI_EXPORT void *CSharp_PvBuffer_Detach(void *p) { return B(p)->Detach(); }
SI_EXPORT void *CSharp_PvBuffer_GetMissingPacketIdsCount(void *p, uint32_t *n) { *n = 0; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvBuffer_GetMissingPacketIds(void *p, uint32_t i, uint32_t *lo, uint32_t *hi) {
  *lo = *hi = 0;
  return si_result(PV_INVALID_PARAMETER, "The buffer has no missing packets at that index.");
}
SI_EXPORT int CSharp_PvBuffer_IsHeaderValid(void *p) { return B(p)->headerValid; }
SI_EXPORT int CSharp_PvBuffer_IsTrailerValid(void *p) { return B(p)->trailerValid; }
SI_EXPORT int CSharp_PvBuffer_IsLargeLeaderTrailerEnabled(void *p) { return 0; }
SI_EXPORT int CSharp_PvBuffer_PayloadType_get(void *p) { return B(p)->payloadType; }
SI_EXPORT void CSharp_PvBuffer_ID_set(void *p, uint64_t v) { B(p)->id = v; }
SI_EXPORT uint64_t CSharp_PvBuffer_ID_get(void *p) { return B(p)->id; }
SI_EXPORT uint32_t CSharp_PvBuffer_AcquiredSize_get(void *p) { return B(p)->acquiredSize; }
SI_EXPORT uint32_t CSharp_PvBuffer_RequiredSize_get(void *p) { return B(p)->RequiredSize(); }
SI_EXPORT uint32_t CSharp_PvBuffer_PvSize_get(void *p) { return B(p)->size; }
SI_EXPORT void CSharp_PvBuffer_BlockID_set(void *p, uint64_t v) { B(p)->blockID = v; }
SI_EXPORT uint64_t CSharp_PvBuffer_BlockID_get(void *p) { return B(p)->blockID; }
SI_EXPORT void *CSharp_PvBuffer_OperationResult_get(void *p) { return si_result(B(p)->operationResult); }
SI_EXPORT void CSharp_PvBuffer_Timestamp_set(void *p, uint64_t v) { B(p)->timestamp = v; }
SI_EXPORT uint64_t CSharp_PvBuffer_Timestamp_get(void *p) { return B(p)->timestamp; }
SI_EXPORT void CSharp_PvBuffer_ReceptionTime_set(void *p, uint64_t v) { B(p)->receptionTime = v; }
SI_EXPORT uint64_t CSharp_PvBuffer_ReceptionTime_get(void *p) { return B(p)->receptionTime; }
SI_EXPORT void CSharp_PvBuffer_PvDuration_set(void *p, uint64_t v) { B(p)->duration = v; }
SI_EXPORT uint64_t CSharp_PvBuffer_PvDuration_get(void *p) { return B(p)->duration; }
SI_EXPORT uint32_t CSharp_PvBuffer_PacketsRecoveredCount_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_PvBuffer_PacketsRecoveredSingleResendCount_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_PvBuffer_ResendGroupRequestedCount_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_PvBuffer_ResendPacketRequestedCount_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_PvBuffer_LostPacketCount_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_PvBuffer_IgnoredPacketCount_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_PvBuffer_RedundantPacketCount_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_PvBuffer_PacketOutOfOrderCount_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_PvBuffer_PayloadSize_get(void *p) { return B(p)->acquiredSize; }

// IPvChunkData, and the PvBuffer forms of it
static SiChunkData *C(void *p) { return si_obj<SiChunkData>(p); }
SI_EXPORT void CSharp_delete_IPvChunkData(void *p) { delete C(p); }
SI_EXPORT void CSharp_IPvChunkData_ResetChunks(void *p) { C(p)->store->chunks.clear(); }
SI_EXPORT void *CSharp_IPvChunkData_AddChunk(void *p, uint32_t id, uint8_t *d, uint32_t n) { return C(p)->Add(id, d, n); }
SI_EXPORT int CSharp_IPvChunkData_HasChunks(void *p) { return !C(p)->store->chunks.empty(); }
SI_EXPORT void *CSharp_IPvChunkData_GetChunkIDByIndex(void *p, uint32_t i, uint32_t *id) {
  auto &v = C(p)->store->chunks;
  if (i >= v.size()) { *id = 0; return si_result(PV_INVALID_PARAMETER, "No chunk at that index."); }
  *id = v[i].id;
  return si_result(PV_OK);
}
SI_EXPORT uint32_t CSharp_IPvChunkData_GetChunkSizeByIndex(void *p, uint32_t i) {
  auto &v = C(p)->store->chunks;
  return i < v.size() ? (uint32_t)v[i].data.size() : 0;
}
SI_EXPORT uint32_t CSharp_IPvChunkData_GetChunkSizeByID(void *p, uint32_t id) {
  SiChunk *c = C(p)->ByID(id);
  return c ? (uint32_t)c->data.size() : 0;
}
SI_EXPORT void *CSharp_IPvChunkData_GetChunkRawDataByIndex(void *p, uint32_t i) {
  auto &v = C(p)->store->chunks;
  return i < v.size() ? v[i].data.data() : nullptr;
}
SI_EXPORT void *CSharp_IPvChunkData_GetChunkRawDataByID(void *p, uint32_t id) {
  SiChunk *c = C(p)->ByID(id);
  return c ? c->data.data() : nullptr;
}
SI_EXPORT void CSharp_IPvChunkData_ChunkLayoutID_set(void *p, uint32_t v) { C(p)->store->layoutID = v; }
SI_EXPORT uint32_t CSharp_IPvChunkData_ChunkLayoutID_get(void *p) { return C(p)->store->layoutID; }
SI_EXPORT uint32_t CSharp_IPvChunkData_ChunkCount_get(void *p) { return (uint32_t)C(p)->store->chunks.size(); }
SI_EXPORT uint32_t CSharp_IPvChunkData_ChunkDataSize_get(void *p) { return C(p)->DataSize(); }
SI_EXPORT uint32_t CSharp_IPvChunkData_ChunkDataCapacity_get(void *p) { return C(p)->store->capacity; }
SI_EXPORT void CSharp_PvBuffer_ResetChunks(void *p) { CSharp_IPvChunkData_ResetChunks(p); }
SI_EXPORT void *CSharp_PvBuffer_AddChunk(void *p, uint32_t id, uint8_t *d, uint32_t n) { return CSharp_IPvChunkData_AddChunk(p, id, d, n); }
SI_EXPORT int CSharp_PvBuffer_HasChunks(void *p) { return CSharp_IPvChunkData_HasChunks(p); }
SI_EXPORT void *CSharp_PvBuffer_GetChunkIDByIndex(void *p, uint32_t i, uint32_t *id) { return CSharp_IPvChunkData_GetChunkIDByIndex(p, i, id); }
SI_EXPORT uint32_t CSharp_PvBuffer_GetChunkSizeByIndex(void *p, uint32_t i) { return CSharp_IPvChunkData_GetChunkSizeByIndex(p, i); }
SI_EXPORT uint32_t CSharp_PvBuffer_GetChunkSizeByID(void *p, uint32_t id) { return CSharp_IPvChunkData_GetChunkSizeByID(p, id); }
SI_EXPORT void *CSharp_PvBuffer_GetChunkRawDataByIndex(void *p, uint32_t i) { return CSharp_IPvChunkData_GetChunkRawDataByIndex(p, i); }
SI_EXPORT void *CSharp_PvBuffer_GetChunkRawDataByID(void *p, uint32_t id) { return CSharp_IPvChunkData_GetChunkRawDataByID(p, id); }
SI_EXPORT void CSharp_PvBuffer_ChunkLayoutID_set(void *p, uint32_t v) { CSharp_IPvChunkData_ChunkLayoutID_set(p, v); }
SI_EXPORT uint32_t CSharp_PvBuffer_ChunkLayoutID_get(void *p) { return CSharp_IPvChunkData_ChunkLayoutID_get(p); }
SI_EXPORT uint32_t CSharp_PvBuffer_ChunkCount_get(void *p) { return CSharp_IPvChunkData_ChunkCount_get(p); }
SI_EXPORT uint32_t CSharp_PvBuffer_ChunkDataSize_get(void *p) { return CSharp_IPvChunkData_ChunkDataSize_get(p); }
SI_EXPORT uint32_t CSharp_PvBuffer_ChunkDataCapacity_get(void *p) { return CSharp_IPvChunkData_ChunkDataCapacity_get(p); }

// PvChunkData: the chunk view of a buffer whose payload is chunk data
static SiChunkView *V(void *p) { return si_obj<SiChunkView>(p); }
SI_EXPORT void *CSharp_PvChunkData_SWIGUpcast(void *p) { return static_cast<SiChunkData *>(V(p)); }
SI_EXPORT void CSharp_delete_PvChunkData(void *p) {}
SI_EXPORT void *CSharp_PvChunkData_Alloc(void *p, uint32_t n) {
  SiResult *r = V(p)->buffer->Alloc(n);
  if (r->code == PV_OK) V(p)->buffer->capacity = n;
  return r;
}
SI_EXPORT void CSharp_PvChunkData_Free(void *p) { V(p)->buffer->Free(); V(p)->buffer->capacity = 0; V(p)->buffer->chunks.clear(); }
SI_EXPORT void *CSharp_PvChunkData_Attach(void *p, uint8_t *d, uint32_t n) {
  SiResult *r = V(p)->buffer->Attach(d, n);
  if (r->code == PV_OK) V(p)->buffer->capacity = n;
  return r;
}
SI_EXPORT void *CSharp_PvChunkData_Detach(void *p) { V(p)->buffer->capacity = 0; V(p)->buffer->chunks.clear(); return V(p)->buffer->Detach(); }
SI_EXPORT uint64_t CSharp_PvChunkData_ChunkDataPayloadLength_get(void *p) { return V(p)->DataSize(); }

// IPvImage and PvImage
static SiImage *I(void *p) { return si_obj<SiImage>(p); }
SI_EXPORT void CSharp_delete_IPvImage(void *p) {}
SI_EXPORT void CSharp_delete_PvImage(void *p) {}
SI_EXPORT void *CSharp_IPvImage_GetDataPointer(void *p) { return I(p)->Data(); }
SI_EXPORT uint32_t CSharp_IPvImage_GetOffsetX(void *p) { return I(p)->offsetX; }
SI_EXPORT uint32_t CSharp_IPvImage_GetOffsetY(void *p) { return I(p)->offsetY; }
SI_EXPORT uint32_t CSharp_IPvImage_ImageSize_get(void *p) { return I(p)->ImageSize(); }
SI_EXPORT uint32_t CSharp_IPvImage_Width_get(void *p) { return I(p)->width; }
SI_EXPORT uint32_t CSharp_IPvImage_Height_get(void *p) { return I(p)->height; }
SI_EXPORT int CSharp_IPvImage_PixelType_get(void *p) { return I(p)->pixelType; }
SI_EXPORT uint16_t CSharp_IPvImage_PaddingX_get(void *p) { return I(p)->paddingX; }
SI_EXPORT uint16_t CSharp_IPvImage_PaddingY_get(void *p) { return I(p)->paddingY; }
SI_EXPORT uint64_t CSharp_IPvImage_BlockID_get(void *p) { return I(p)->buffer->blockID; }
SI_EXPORT uint64_t CSharp_IPvImage_Timestamp_get(void *p) { return I(p)->buffer->timestamp; }
SI_EXPORT uint64_t CSharp_IPvImage_ReceptionTime_get(void *p) { return I(p)->buffer->receptionTime; }
SI_EXPORT void *CSharp_PvImage_SWIGUpcast(void *p) { return p; }
SI_EXPORT int CSharp_PvImage_IsAllocated(void *p) { return CSharp_PvBuffer_IsAllocated(I(p)->buffer); }
SI_EXPORT int CSharp_PvImage_IsAttached(void *p) { return I(p)->buffer->attached; }

static void si_image_set(SiImage *im, uint32_t w, uint32_t h, int t, uint16_t px, uint16_t py, uint32_t mc) {
  im->width = w; im->height = h; im->pixelType = t; im->paddingX = px; im->paddingY = py; im->maxChunk = mc;
  im->offsetX = im->offsetY = 0;
  im->buffer->capacity = mc;
}

static SiResult *si_image_alloc(void *p, uint32_t w, uint32_t h, int t, uint16_t px, uint16_t py, uint32_t mc) {
  SiImage *im = I(p);
  if (w == 0 || h == 0 || (((uint32_t)t >> 16) & 0xFF) == 0) return si_result(PV_INVALID_PARAMETER, "The image geometry or pixel type is invalid.");
  SiImage next = *im;
  si_image_set(&next, w, h, t, px, py, mc);
  SiBuffer *b = im->buffer;
  if (b->attached) {
    if (b->size < next.RequiredSize()) return si_result(PV_BUFFER_TOO_SMALL, "The image does not fit in the attached memory.");
  } else {
    SiResult *r = b->Alloc(next.RequiredSize());
    if (r->code != PV_OK) return r;
    delete r;
  }
  si_image_set(im, w, h, t, px, py, mc);
  return si_result(PV_OK);
}

static SiResult *si_image_attach(void *p, uint8_t *d, uint32_t w, uint32_t h, int t, uint16_t px, uint16_t py, uint32_t mc) {
  SiImage *im = I(p);
  if (w == 0 || h == 0 || (((uint32_t)t >> 16) & 0xFF) == 0) return si_result(PV_INVALID_PARAMETER, "The image geometry or pixel type is invalid.");
  SiImage next = *im;
  si_image_set(&next, w, h, t, px, py, mc);
  SiResult *r = im->buffer->Attach(d, next.RequiredSize());
  if (r->code == PV_OK) si_image_set(im, w, h, t, px, py, mc);
  return r;
}

SI_EXPORT void *CSharp_PvImage_Alloc__SWIG_0(void *p, uint32_t w, uint32_t h, int t, uint16_t px, uint16_t py, uint32_t mc) { return si_image_alloc(p, w, h, t, px, py, mc); }
SI_EXPORT void *CSharp_PvImage_Alloc__SWIG_1(void *p, uint32_t w, uint32_t h, int t, uint16_t px, uint16_t py) { return si_image_alloc(p, w, h, t, px, py, 0); }
SI_EXPORT void *CSharp_PvImage_Alloc__SWIG_2(void *p, uint32_t w, uint32_t h, int t, uint16_t px) { return si_image_alloc(p, w, h, t, px, 0, 0); }
SI_EXPORT void *CSharp_PvImage_Alloc__SWIG_3(void *p, uint32_t w, uint32_t h, int t) { return si_image_alloc(p, w, h, t, 0, 0, 0); }
SI_EXPORT void CSharp_PvImage_Free(void *p) { I(p)->buffer->Free(); }
SI_EXPORT void *CSharp_PvImage_Attach__SWIG_0(void *p, uint8_t *d, uint32_t w, uint32_t h, int t, uint16_t px, uint16_t py, uint32_t mc) { return si_image_attach(p, d, w, h, t, px, py, mc); }
SI_EXPORT void *CSharp_PvImage_Attach__SWIG_1(void *p, uint8_t *d, uint32_t w, uint32_t h, int t, uint16_t px, uint16_t py) { return si_image_attach(p, d, w, h, t, px, py, 0); }
SI_EXPORT void *CSharp_PvImage_Attach__SWIG_2(void *p, uint8_t *d, uint32_t w, uint32_t h, int t, uint16_t px) { return si_image_attach(p, d, w, h, t, px, 0, 0); }
SI_EXPORT void *CSharp_PvImage_Attach__SWIG_3(void *p, uint8_t *d, uint32_t w, uint32_t h, int t) { return si_image_attach(p, d, w, h, t, 0, 0, 0); }
SI_EXPORT void *CSharp_PvImage_Detach(void *p) { return I(p)->buffer->Detach(); }
SI_EXPORT void CSharp_PvImage_SetFullLineMissing(void *p, int v, uint32_t line) { I(p)->fullLineMissing = v != 0; }
SI_EXPORT void CSharp_PvImage_ClearEOFStatus(void *p) { I(p)->eofByLineCount = false; }
SI_EXPORT void *CSharp_PvImage_GetBuffer(void *p) { return I(p)->buffer; }
SI_EXPORT int CSharp_PvImage_HasWatermark(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_PvImage_MaximumChunkLength_get(void *p) { return I(p)->maxChunk; }
SI_EXPORT uint32_t CSharp_PvImage_RequiredSize_get(void *p) { return I(p)->RequiredSize(); }
SI_EXPORT uint32_t CSharp_PvImage_EffectiveImageSize_get(void *p) { return I(p)->EffectiveSize(); }
SI_EXPORT void CSharp_PvImage_OffsetX_set(void *p, uint32_t v) { I(p)->offsetX = v; }
SI_EXPORT uint32_t CSharp_PvImage_OffsetX_get(void *p) { return I(p)->offsetX; }
SI_EXPORT void CSharp_PvImage_OffsetY_set(void *p, uint32_t v) { I(p)->offsetY = v; }
SI_EXPORT uint32_t CSharp_PvImage_OffsetY_get(void *p) { return I(p)->offsetY; }
SI_EXPORT int CSharp_PvImage_IsPartialLineMissing_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvImage_IsFullLineMissing_get(void *p) { return I(p)->fullLineMissing; }
SI_EXPORT void CSharp_PvImage_IsEOFByLineCount_set(void *p, int v) { I(p)->eofByLineCount = v != 0; }
SI_EXPORT int CSharp_PvImage_IsEOFByLineCount_get(void *p) { return I(p)->eofByLineCount; }
SI_EXPORT int CSharp_PvImage_IsInterlacedEven_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvImage_IsInterlacedOdd_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvImage_IsImageDropped_get(void *p) { return 0; }
SI_EXPORT int CSharp_PvImage_IsDataOverrun_get(void *p) { return I(p)->buffer->operationResult == PV_BUFFER_TOO_SMALL; }

// PvRawData
static SiRawData *R(void *p) { return si_obj<SiRawData>(p); }
SI_EXPORT void CSharp_delete_PvRawData(void *p) {}
SI_EXPORT uint64_t CSharp_PvRawData_PayloadLength_get(void *p) { return R(p)->payloadLength; }
SI_EXPORT void *CSharp_PvRawData_Alloc__SWIG_0(void *p, uint64_t n, uint32_t mc) {
  SiResult *r = R(p)->buffer->Alloc((uint32_t)(n + mc));
  if (r->code == PV_OK) { R(p)->payloadLength = n; R(p)->maxChunk = mc; R(p)->buffer->capacity = mc; }
  return r;
}
SI_EXPORT void *CSharp_PvRawData_Alloc__SWIG_1(void *p, uint64_t n) { return CSharp_PvRawData_Alloc__SWIG_0(p, n, 0); }
SI_EXPORT void CSharp_PvRawData_Free(void *p) { R(p)->buffer->Free(); R(p)->payloadLength = 0; }
SI_EXPORT void *CSharp_PvRawData_Attach__SWIG_0(void *p, uint8_t *d, uint64_t n, uint32_t mc) {
  SiResult *r = R(p)->buffer->Attach(d, (uint32_t)(n + mc));
  if (r->code == PV_OK) { R(p)->payloadLength = n; R(p)->maxChunk = mc; R(p)->buffer->capacity = mc; }
  return r;
}
SI_EXPORT void *CSharp_PvRawData_Attach__SWIG_1(void *p, uint8_t *d, uint64_t n) { return CSharp_PvRawData_Attach__SWIG_0(p, d, n, 0); }
SI_EXPORT void *CSharp_PvRawData_Detach(void *p) { R(p)->payloadLength = 0; return R(p)->buffer->Detach(); }

// PvBraverelCompressed
static SiCompressed *Z(void *p) { return si_obj<SiCompressed>(p); }
SI_EXPORT void CSharp_delete_PvBraverelCompressed(void *p) {}
SI_EXPORT void CSharp_PvBraverelCompressed_PayloadLength_set(void *p, uint64_t n) { Z(p)->payloadLength = n; }
SI_EXPORT uint64_t CSharp_PvBraverelCompressed_PayloadLength_get(void *p) { return Z(p)->payloadLength; }
SI_EXPORT void *CSharp_PvBraverelCompressed_Alloc(void *p, uint64_t n) {
  SiResult *r = Z(p)->buffer->Alloc((uint32_t)n);
  if (r->code == PV_OK) Z(p)->payloadLength = n;
  return r;
}
SI_EXPORT void CSharp_PvBraverelCompressed_Free(void *p) { Z(p)->buffer->Free(); Z(p)->payloadLength = 0; }
SI_EXPORT void *CSharp_PvBraverelCompressed_Attach(void *p, uint8_t *d, uint64_t n) {
  SiResult *r = Z(p)->buffer->Attach(d, (uint32_t)n);
  if (r->code == PV_OK) Z(p)->payloadLength = n;
  return r;
}
SI_EXPORT void *CSharp_PvBraverelCompressed_Detach(void *p) { Z(p)->payloadLength = 0; return Z(p)->buffer->Detach(); }
