// Stand-in for the native SDK: multi-part payloads. A buffer's multi-part container lists
// its sections; each section is a small buffer of its own (image, compressed data or chunk data)
// whose memory is a slice of the buffer's memory, its own allocation or memory attached to it.
#include "buffer.h"
#include <memory>

enum : int {
  SI_MP_IMAGE_FIRST = 1, SI_MP_IMAGE_LAST = 9, SI_MP_CHUNK = 10, SI_MP_JPEG = 11, SI_MP_H264 = 13
};

// A GigE Vision multi-part leader lists 48 bytes per part. In the smallest packet a stream must
// carry (576 bytes, less 20 of IP, 8 of UDP, 20 of extended-ID stream header and 12 of leader
// fields) that leaves room for 10 parts.
static const uint32_t SI_MP_MAX_SECTIONS = (576 - 20 - 8 - 20 - 12) / 48;

struct SiSection {
  int dataType = 0;
  SiBuffer memory;
  uint32_t maxLength = 0, finalLength = 0, dataFormat = 0;
  uint8_t flag = 0;
  uint64_t tickFrequency = 0;
  uint32_t sourceID = 0, purposeID = 0, regionID = 0, additionalZones = 0, zoneDirectionMask = 0;
  bool IsImage() const { return dataType >= SI_MP_IMAGE_FIRST && dataType <= SI_MP_IMAGE_LAST; }
  bool IsCompressed() const { return dataType >= SI_MP_JPEG && dataType <= SI_MP_H264; }
  uint32_t Size() const { return IsImage() ? memory.image.RequiredSize() : maxLength; }
};

struct SiMultiPart {
  SiBuffer *buffer = nullptr;
  std::vector<std::unique_ptr<SiSection>> sections;
  SiSection *At(uint32_t i) const { return i < sections.size() ? sections[i].get() : nullptr; }
};

static SiMultiPart *M(void *p) { return si_obj<SiMultiPart>(p); }
static SiSection *S(void *p) { return si_obj<SiSection>(p); }

SI_EXPORT void *CSharp_PvBuffer_GetMultiPartContainer(void *p) {
  SiBuffer *b = si_obj<SiBuffer>(p);
  if (b->payloadType != SI_PAYLOAD_MULTIPART) return nullptr;
  if (!b->multiPart) {
    auto m = std::make_shared<SiMultiPart>();
    m->buffer = b;
    b->multiPart = m;
  }
  return b->multiPart.get();
}

// IPvMultiPartContainer, its reader and its writer are one native object.
SI_EXPORT void *CSharp_IPvMultiPartContainer_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_SWIGUpcast(void *p) { return p; }
SI_EXPORT void CSharp_delete_IPvMultiPartContainer(void *p) {}
SI_EXPORT void CSharp_delete_IPvMultiPartContainerReader(void *p) {}
SI_EXPORT void CSharp_delete_IPvMultiPartContainerWriter(void *p) {}
SI_EXPORT void *CSharp_IPvMultiPartContainerReader_GetPart(void *p, uint32_t i) { return M(p)->At(i); }
SI_EXPORT uint32_t CSharp_IPvMultiPartContainerReader_PartCount_get(void *p) { return (uint32_t)M(p)->sections.size(); }
SI_EXPORT void CSharp_IPvMultiPartContainerWriter_Reset(void *p) { M(p)->sections.clear(); }

static SiResult *si_mp_add(SiMultiPart *m, std::unique_ptr<SiSection> s) {
  if (m->sections.size() >= SI_MP_MAX_SECTIONS) return si_result(PV_ERR_OVERFLOW, "The container holds as many parts as a multi-part leader can list.");
  m->sections.push_back(std::move(s));
  return si_result(PV_OK);
}

static SiResult *si_mp_add_image(void *p, int t, uint32_t w, uint32_t h, int px, uint32_t ox, uint32_t oy, uint16_t padX) {
  if (t < SI_MP_IMAGE_FIRST || t > SI_MP_IMAGE_LAST) return si_result(PV_INVALID_PARAMETER, "The data type is not an image type.");
  if (!w || !h || !(((uint32_t)px >> 16) & 0xFF)) return si_result(PV_INVALID_PARAMETER, "The image geometry or pixel type is invalid.");
  auto s = std::make_unique<SiSection>();
  s->dataType = t;
  SiImage &im = s->memory.image;
  im.width = w; im.height = h; im.pixelType = px; im.offsetX = ox; im.offsetY = oy; im.paddingX = padX;
  return si_mp_add(M(p), std::move(s));
}
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_AddImagePart__SWIG_0(void *p, int t, uint32_t w, uint32_t h, int px, uint32_t ox, uint32_t oy, uint16_t padX) { return si_mp_add_image(p, t, w, h, px, ox, oy, padX); }
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_AddImagePart__SWIG_1(void *p, int t, uint32_t w, uint32_t h, int px, uint32_t ox, uint32_t oy) { return si_mp_add_image(p, t, w, h, px, ox, oy, 0); }
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_AddImagePart__SWIG_2(void *p, int t, uint32_t w, uint32_t h, int px, uint32_t ox) { return si_mp_add_image(p, t, w, h, px, ox, 0, 0); }
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_AddImagePart__SWIG_3(void *p, int t, uint32_t w, uint32_t h, int px) { return si_mp_add_image(p, t, w, h, px, 0, 0, 0); }
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_AddJPEGPart(void *p, int t, uint32_t n, uint8_t flag, uint64_t tick, uint32_t format) {
  if (t < SI_MP_JPEG || t > SI_MP_H264) return si_result(PV_INVALID_PARAMETER, "The data type is not a JPEG, JPEG 2000 or H.264 type.");
  if (!n) return si_result(PV_INVALID_PARAMETER, "The maximum length is zero.");
  auto s = std::make_unique<SiSection>();
  s->dataType = t;
  s->maxLength = n;
  s->flag = flag;
  s->tickFrequency = tick;
  s->dataFormat = format;
  return si_mp_add(M(p), std::move(s));
}
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_AddChunkPart(void *p, uint32_t n, uint32_t layoutID) {
  if (!n) return si_result(PV_INVALID_PARAMETER, "The maximum length is zero.");
  auto s = std::make_unique<SiSection>();
  s->dataType = SI_MP_CHUNK;
  s->maxLength = n;
  s->memory.capacity = n;
  s->memory.layoutID = layoutID;
  return si_mp_add(M(p), std::move(s));
}
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_SetPartIDs(void *p, uint32_t i, uint32_t source, uint32_t purpose, uint32_t region) {
  SiSection *s = M(p)->At(i);
  if (!s) return si_result(PV_INVALID_PARAMETER, "No part at that index.");
  s->sourceID = source; s->purposeID = purpose; s->regionID = region;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_SetPartZoneInfo(void *p, uint32_t i, uint8_t zones, uint32_t mask) {
  SiSection *s = M(p)->At(i);
  if (!s) return si_result(PV_INVALID_PARAMETER, "No part at that index.");
  s->additionalZones = zones; s->zoneDirectionMask = mask;
  return si_result(PV_OK);
}
// All parts in the buffer's memory, one after another; the buffer grows to hold them unless its
// memory is attached.
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_AllocAllParts(void *p) {
  SiMultiPart *m = M(p);
  uint64_t total = 0;
  for (auto &s : m->sections) total += s->Size();
  if (m->buffer->size < total) {
    SiResult *r = m->buffer->Alloc((uint32_t)total);
    if (r->code != PV_OK) return r;
    delete r;
  }
  uint64_t offset = 0;
  for (auto &s : m->sections) {
    delete s->memory.Attach(m->buffer->data + offset, s->Size());
    offset += s->Size();
  }
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_AllocPart(void *p, uint32_t i) {
  SiSection *s = M(p)->At(i);
  if (!s) return si_result(PV_INVALID_PARAMETER, "No part at that index.");
  if (s->memory.attached) s->memory.Detach();
  return s->memory.Alloc(s->Size());
}
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_AttachPart(void *p, uint32_t i, uint8_t *d, uint64_t n) {
  SiSection *s = M(p)->At(i);
  if (!s) return si_result(PV_INVALID_PARAMETER, "No part at that index.");
  if (n < s->Size()) return si_result(PV_BUFFER_TOO_SMALL, "The memory is smaller than the part.");
  return s->memory.Attach(d, (uint32_t)n);
}
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_SetPartFinalLength(void *p, uint32_t i, uint32_t n) {
  SiSection *s = M(p)->At(i);
  if (!s || s->IsImage()) return si_result(PV_INVALID_PARAMETER, "No JPEG, H.264 or chunk part at that index.");
  if (n > s->maxLength) return si_result(PV_INVALID_PARAMETER, "The length is past the part's maximum length.");
  s->finalLength = n;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_SetPartFinalImageHeight(void *p, uint32_t i, uint32_t h) {
  SiSection *s = M(p)->At(i);
  if (!s || !s->IsImage()) return si_result(PV_INVALID_PARAMETER, "No image part at that index.");
  if (!h || h > s->memory.size / std::max(1u, s->memory.image.LineSize())) return si_result(PV_INVALID_PARAMETER, "The height is past the part's memory.");
  s->memory.image.height = h;
  return si_result(PV_OK);
}
// Valid: at least one part, and every part has memory enough for it.
SI_EXPORT void *CSharp_IPvMultiPartContainerWriter_Validate(void *p) {
  if (M(p)->sections.empty()) return si_result(PV_INVALID_DATA_FORMAT, "The container has no parts.");
  for (auto &s : M(p)->sections)
    if (!s->memory.data || s->memory.size < s->Size()) return si_result(PV_INVALID_DATA_FORMAT, "A part has no memory.");
  return si_result(PV_OK);
}

// IPvMultiPartSection and its views
SI_EXPORT void CSharp_delete_IPvMultiPartSection(void *p) {}
SI_EXPORT void *CSharp_IPvMultiPartSection_GetImage(void *p) { return S(p)->IsImage() ? &S(p)->memory.image : nullptr; }
SI_EXPORT void *CSharp_IPvMultiPartSection_GetJPEG(void *p) { return S(p)->IsCompressed() ? p : nullptr; }
SI_EXPORT void *CSharp_IPvMultiPartSection_GetChunkData(void *p) { return S(p)->dataType == SI_MP_CHUNK ? static_cast<SiChunkData *>(&S(p)->memory) : nullptr; }
SI_EXPORT void *CSharp_IPvMultiPartSection_GetDataPointer(void *p) { return S(p)->memory.data; }
SI_EXPORT uint32_t CSharp_IPvMultiPartSection_PvSize_get(void *p) { return S(p)->Size(); }
SI_EXPORT uint32_t CSharp_IPvMultiPartSection_EffectiveSize_get(void *p) {
  SiSection *s = S(p);
  if (s->IsImage()) return s->memory.image.ImageSize();
  return s->dataType == SI_MP_CHUNK ? s->memory.DataSize() : s->finalLength;
}
SI_EXPORT int CSharp_IPvMultiPartSection_DataType_get(void *p) { return S(p)->dataType; }
SI_EXPORT uint32_t CSharp_IPvMultiPartSection_SourceID_get(void *p) { return S(p)->sourceID; }
SI_EXPORT uint32_t CSharp_IPvMultiPartSection_DataPurposeID_get(void *p) { return S(p)->purposeID; }
SI_EXPORT uint32_t CSharp_IPvMultiPartSection_RegionID_get(void *p) { return S(p)->regionID; }
SI_EXPORT uint32_t CSharp_IPvMultiPartSection_AdditionalZones_get(void *p) { return S(p)->additionalZones; }
SI_EXPORT uint32_t CSharp_IPvMultiPartSection_ZoneDirectionMask_get(void *p) { return S(p)->zoneDirectionMask; }

// IPvImageJPEG: a JPEG, JPEG 2000 or H.264 section; its data size is the final length set.
SI_EXPORT void CSharp_delete_IPvImageJPEG(void *p) {}
SI_EXPORT void *CSharp_IPvImageJPEG_GetDataPointer(void *p) { return S(p)->memory.data; }
SI_EXPORT uint8_t CSharp_IPvImageJPEG_Flag_get(void *p) { return S(p)->flag; }
SI_EXPORT uint64_t CSharp_IPvImageJPEG_TimestampTickFrequency_get(void *p) { return S(p)->tickFrequency; }
SI_EXPORT uint32_t CSharp_IPvImageJPEG_DataFormat_get(void *p) { return S(p)->dataFormat; }
SI_EXPORT uint64_t CSharp_IPvImageJPEG_DataSize_get(void *p) { return S(p)->finalLength; }
