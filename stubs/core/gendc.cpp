// Stand-in for the native SDK: GenDC headers and containers, their parts, images and chunks, and
// the H.264 access unit of a buffer. It is not the real SDK; see gendc.h for the model.
#include "gendc.h"
#include <algorithm>

static_assert(sizeof(SiGdcContainerHeader) == 56, "GenDC container header");
static_assert(sizeof(SiGdcComponentHeader) == 48, "GenDC component header");
static_assert(sizeof(SiGdcH264Info) == 16, "GenDC H.264 information");
static_assert(sizeof(SiGdcFlowTableHeader) == 16, "GenDC flow table header");

// Header size of each part type: 40 common bytes, then 24 for the 1D kinds, 16 for the 2D kinds
// and 16 more of type-specific information for H.264.
static uint32_t si_gdc_header_size(int aType) {
  switch (aType) {
    case SI_GDC_CHUNK: case SI_GDC_XML: case SI_GDC_1D: return 64;
    case SI_GDC_2D: case SI_GDC_JPEG: case SI_GDC_JPEG2000: return 56;
    case SI_GDC_H264: return 72;
    default: return 0;
  }
}

uint8_t *SiGdcPart::Data() const {
  SiBuffer *b = component->container->buffer;
  if (!b || !b->data || header.dataOffset < 0 || (uint64_t)header.dataOffset + header.dataSize > b->size) return nullptr;
  return b->data + header.dataOffset;
}

void SiGenDC::Reset() {
  components.clear();
  componentOffsets.clear();
  header = SiGdcContainerHeaderFull();
  header.signature = 0x43444E47;  // "GNDC"
  header.versionMajor = 1;
  header.versionMinor = 1;
  header.headerType = SI_GDC_CONTAINER;
  Layout();
}

uint64_t SiGenDC::DataEnd() const {
  uint64_t end = 0;
  for (auto &c : components)
    for (auto &p : c->parts) end = std::max(end, (uint64_t)p->header.dataOffset + p->header.dataSize);
  return end;
}

// The descriptor: the container header, then each component header followed by its part headers.
void SiGenDC::Layout() {
  uint32_t n = (uint32_t)components.size();
  uint64_t offset = sizeof(SiGdcContainerHeader) + 8 * n;
  componentOffsets.resize(n);
  for (uint32_t i = 0; i < n; i++) {
    SiGdcComponent &c = *components[i];
    uint32_t parts = (uint32_t)c.parts.size();
    componentOffsets[i] = offset;
    c.header.headerSize = sizeof(SiGdcComponentHeader) + 8 * parts;
    c.header.partCount = (uint16_t)parts;
    c.partOffsets.resize(parts);
    c.header.partOffsets = c.partOffsets.data();
    offset += c.header.headerSize;
    for (uint32_t j = 0; j < parts; j++) {
      c.partOffsets[j] = offset;
      offset += c.parts[j]->header.headerSize;
    }
  }
  header.headerSize = sizeof(SiGdcContainerHeader) + 8 * n;
  header.componentCount = n;
  header.componentOffsets = componentOffsets.data();
  header.descriptorSize = (uint32_t)offset;
  header.dataOffset = offset;
  header.dataSize = DataEnd();
}

#define SI_FIELD(cls, name, GT, ST, S, expr) \
  SI_EXPORT GT CSharp_##cls##_##name##_get(void *p) { return (GT)(static_cast<S *>(p)->expr); } \
  SI_EXPORT void CSharp_##cls##_##name##_set(void *p, ST v) { static_cast<S *>(p)->expr = v; }
#define SI_STRUCT(cls, name, S, expr, T) \
  SI_EXPORT void *CSharp_##cls##_##name##_get(void *p) { return &static_cast<S *>(p)->expr; } \
  SI_EXPORT void CSharp_##cls##_##name##_set(void *p, T *v) { if (v) static_cast<S *>(p)->expr = *v; }
#define SI_NEW(cls, T) \
  SI_EXPORT void *CSharp_new_##cls() { return new T(); } \
  SI_EXPORT void CSharp_delete_##cls(void *p) { delete static_cast<T *>(p); }
#define SI_UPCAST(cls) SI_EXPORT void *CSharp_##cls##_SWIGUpcast(void *p) { return p; }

// Flags and variable-field groups
SI_NEW(GenDCContainerFlagsGroup, SiGdcFlags)
SI_NEW(GenDCContainerVariableFieldsGroup, SiGdcFlags)
SI_NEW(GenDCPartFlagsGroup, SiGdcFlags)
SI_FIELD(GenDCContainerFlagsGroup, Value, uint16_t, uint16_t, SiGdcFlags, value)
SI_FIELD(GenDCContainerVariableFieldsGroup, Value, uint16_t, uint16_t, SiGdcFlags, value)
SI_FIELD(GenDCPartFlagsGroup, Value, uint16_t, uint16_t, SiGdcFlags, value)

// Container header
SI_NEW(GenDCContainerHeaderBase, SiGdcContainerHeader)
SI_NEW(GenDCContainerHeader, SiGdcContainerHeaderFull)
SI_UPCAST(GenDCContainerHeader)
SI_FIELD(GenDCContainerHeaderBase, Signature, int, int, SiGdcContainerHeader, signature)
SI_FIELD(GenDCContainerHeaderBase, VersionMajor, uint8_t, uint8_t, SiGdcContainerHeader, versionMajor)
SI_FIELD(GenDCContainerHeaderBase, VersionMinor, uint8_t, uint8_t, SiGdcContainerHeader, versionMinor)
SI_FIELD(GenDCContainerHeaderBase, VersionSubMinor, uint8_t, uint8_t, SiGdcContainerHeader, versionSubMinor)
SI_FIELD(GenDCContainerHeaderBase, Reserved, uint8_t, uint8_t, SiGdcContainerHeader, reserved)
SI_FIELD(GenDCContainerHeaderBase, HeaderType, int, uint16_t, SiGdcContainerHeader, headerType)
SI_STRUCT(GenDCContainerHeaderBase, Flags, SiGdcContainerHeader, flags, SiGdcFlags)
SI_FIELD(GenDCContainerHeaderBase, HeaderSize, uint32_t, uint32_t, SiGdcContainerHeader, headerSize)
SI_FIELD(GenDCContainerHeaderBase, Id, uint64_t, uint64_t, SiGdcContainerHeader, id)
SI_STRUCT(GenDCContainerHeaderBase, VariableFields, SiGdcContainerHeader, variableFields, SiGdcFlags)
SI_FIELD(GenDCContainerHeaderBase, Reserved16, uint16_t, uint16_t, SiGdcContainerHeader, reserved16)
SI_FIELD(GenDCContainerHeaderBase, Reserved32, uint32_t, uint32_t, SiGdcContainerHeader, reserved32)
SI_FIELD(GenDCContainerHeaderBase, DataSize, uint64_t, uint64_t, SiGdcContainerHeader, dataSize)
SI_FIELD(GenDCContainerHeaderBase, DataOffset, int64_t, int64_t, SiGdcContainerHeader, dataOffset)
SI_FIELD(GenDCContainerHeaderBase, DescriptorSize, uint32_t, uint32_t, SiGdcContainerHeader, descriptorSize)
SI_FIELD(GenDCContainerHeaderBase, ComponentCount, uint32_t, uint32_t, SiGdcContainerHeader, componentCount)
SI_FIELD(GenDCContainerHeader, ComponentOffsets, int64_t *, int64_t *, SiGdcContainerHeaderFull, componentOffsets)

// Flow table
SI_NEW(GenDCFlowTableHeader, SiGdcFlowTableHeader)
SI_NEW(GenDCFlowTable, SiGdcFlowTable)
SI_UPCAST(GenDCFlowTable)
SI_FIELD(GenDCFlowTableHeader, HeaderType, int, uint16_t, SiGdcFlowTableHeader, headerType)
SI_FIELD(GenDCFlowTableHeader, Flags, uint16_t, uint16_t, SiGdcFlowTableHeader, flags)
SI_FIELD(GenDCFlowTableHeader, HeaderSize, uint32_t, uint32_t, SiGdcFlowTableHeader, headerSize)
SI_FIELD(GenDCFlowTableHeader, VersionMajor, uint8_t, uint8_t, SiGdcFlowTableHeader, versionMajor)
SI_FIELD(GenDCFlowTableHeader, VersionMinor, uint8_t, uint8_t, SiGdcFlowTableHeader, versionMinor)
SI_FIELD(GenDCFlowTableHeader, Reserved, uint16_t, uint16_t, SiGdcFlowTableHeader, reserved)
SI_FIELD(GenDCFlowTableHeader, FlowCount, uint32_t, uint32_t, SiGdcFlowTableHeader, flowCount)
SI_FIELD(GenDCFlowTable, FlowSize, uint64_t *, uint64_t *, SiGdcFlowTable, flowSize)

// H.264 and JPEG type-specific information
SI_NEW(GenDCInfoTypeSpecificH264, SiGdcH264Info)
SI_NEW(GenDCInfoTypeSpecificH264_H264Flags, SiGdcH264Flags)
SI_NEW(GenDCInfoTypeSpecificJPEG, uint64_t)
SI_FIELD(GenDCInfoTypeSpecificH264, Reserved, uint8_t, uint8_t, SiGdcH264Info, reserved)
SI_FIELD(GenDCInfoTypeSpecificH264, ProfileIDC, uint8_t, uint8_t, SiGdcH264Info, profileIDC)
SI_STRUCT(GenDCInfoTypeSpecificH264, Flags, SiGdcH264Info, flags, SiGdcH264Flags)
SI_FIELD(GenDCInfoTypeSpecificH264, LevelIDC, uint8_t, uint8_t, SiGdcH264Info, levelIDC)
SI_FIELD(GenDCInfoTypeSpecificH264, SpropInterleavingDepth, uint16_t, uint16_t, SiGdcH264Info, interleavingDepth)
SI_FIELD(GenDCInfoTypeSpecificH264, SpropMaxDonDiff, uint16_t, uint16_t, SiGdcH264Info, maxDonDiff)
SI_FIELD(GenDCInfoTypeSpecificH264, SpropDeintBufReq, uint32_t, uint32_t, SiGdcH264Info, deintBufReq)
SI_FIELD(GenDCInfoTypeSpecificH264, SpropInitBufTime, uint32_t, uint32_t, SiGdcH264Info, initBufTime)
#define SI_H264_FLAGS(cls) \
  SI_FIELD(cls, CS_set0_flag, uint8_t, uint8_t, SiGdcH264Flags, cs0) \
  SI_FIELD(cls, CS_set1_flag, uint8_t, uint8_t, SiGdcH264Flags, cs1) \
  SI_FIELD(cls, CS_set2_flag, uint8_t, uint8_t, SiGdcH264Flags, cs2) \
  SI_FIELD(cls, CS_set3_flag, uint8_t, uint8_t, SiGdcH264Flags, cs3) \
  SI_FIELD(cls, PM, uint8_t, uint8_t, SiGdcH264Flags, pm) \
  SI_FIELD(cls, RF, uint8_t, uint8_t, SiGdcH264Flags, rf)
SI_H264_FLAGS(GenDCInfoTypeSpecificH264_H264Flags)

// Part headers: one native layout serves every kind; a new typed header starts with its type.
static void *si_gdc_new_part(int aType) {
  SiGdcPartHeader *h = new SiGdcPartHeader();
  h->headerType = (uint16_t)aType;
  h->headerSize = aType ? si_gdc_header_size(aType) : 40;
  return h;
}
#define SI_PART_HEADER(cls, type) \
  SI_EXPORT void *CSharp_new_##cls() { return si_gdc_new_part(type); } \
  SI_EXPORT void CSharp_delete_##cls(void *p) { delete static_cast<SiGdcPartHeader *>(p); }
SI_PART_HEADER(GenDCPartHeaderBase, 0)
SI_PART_HEADER(GenDCPartHeader, 0)
SI_PART_HEADER(GenDCPartHeader1DBase, SI_GDC_1D)
SI_PART_HEADER(GenDCPartHeader1D, SI_GDC_1D)
SI_PART_HEADER(GenDCPartHeaderGenICamChunk, SI_GDC_CHUNK)
SI_PART_HEADER(GenDCPartHeaderGenICamXML, SI_GDC_XML)
SI_PART_HEADER(GenDCPartHeader2DBase, SI_GDC_2D)
SI_PART_HEADER(GenDCPartHeader2D, SI_GDC_2D)
SI_PART_HEADER(GenDCPartHeaderJPEG, SI_GDC_JPEG)
SI_PART_HEADER(GenDCPartHeaderJPEG2000, SI_GDC_JPEG2000)
SI_PART_HEADER(GenDCPartHeaderH264, SI_GDC_H264)
SI_UPCAST(GenDCPartHeader)
SI_UPCAST(GenDCPartHeader1DBase)
SI_UPCAST(GenDCPartHeader1D)
SI_UPCAST(GenDCPartHeaderGenICamChunk)
SI_UPCAST(GenDCPartHeaderGenICamXML)
SI_UPCAST(GenDCPartHeader2DBase)
SI_UPCAST(GenDCPartHeader2D)
SI_UPCAST(GenDCPartHeaderJPEG)
SI_UPCAST(GenDCPartHeaderJPEG2000)
SI_UPCAST(GenDCPartHeaderH264)
SI_FIELD(GenDCPartHeaderBase, HeaderType, int, uint16_t, SiGdcPartHeader, headerType)
SI_STRUCT(GenDCPartHeaderBase, Flags, SiGdcPartHeader, flags, SiGdcFlags)
SI_FIELD(GenDCPartHeaderBase, HeaderSize, uint32_t, uint32_t, SiGdcPartHeader, headerSize)
SI_FIELD(GenDCPartHeaderBase, Format, int, int, SiGdcPartHeader, format)
SI_FIELD(GenDCPartHeaderBase, Reserved, uint16_t, uint16_t, SiGdcPartHeader, reserved)
SI_FIELD(GenDCPartHeaderBase, FlowId, uint16_t, uint16_t, SiGdcPartHeader, flowId)
SI_FIELD(GenDCPartHeaderBase, FlowOffset, int64_t, int64_t, SiGdcPartHeader, flowOffset)
SI_FIELD(GenDCPartHeaderBase, DataSize, uint64_t, uint64_t, SiGdcPartHeader, dataSize)
SI_FIELD(GenDCPartHeaderBase, DataOffset, int64_t, int64_t, SiGdcPartHeader, dataOffset)
SI_FIELD(GenDCPartHeader1DBase, SizeX, uint64_t, uint64_t, SiGdcPartHeader, d1.sizeX)
SI_FIELD(GenDCPartHeader1DBase, PaddingX, uint16_t, uint16_t, SiGdcPartHeader, d1.paddingX)
SI_FIELD(GenDCPartHeader1DBase, PaddingReserved, uint16_t, uint16_t, SiGdcPartHeader, d1.paddingReserved)
SI_FIELD(GenDCPartHeader1DBase, InfoReserved, uint32_t, uint32_t, SiGdcPartHeader, d1.infoReserved)
SI_FIELD(GenDCPartHeader1DBase, InfoTypeSpecific, uint64_t, uint64_t, SiGdcPartHeader, d1.infoTypeSpecific)
SI_FIELD(GenDCPartHeader2DBase, SizeX, uint32_t, uint32_t, SiGdcPartHeader, d2.sizeX)
SI_FIELD(GenDCPartHeader2DBase, SizeY, uint32_t, uint32_t, SiGdcPartHeader, d2.sizeY)
SI_FIELD(GenDCPartHeader2DBase, PaddingX, uint16_t, uint16_t, SiGdcPartHeader, d2.paddingX)
SI_FIELD(GenDCPartHeader2DBase, PaddingY, uint16_t, uint16_t, SiGdcPartHeader, d2.paddingY)
SI_FIELD(GenDCPartHeader2DBase, InfoReserved, uint32_t, uint32_t, SiGdcPartHeader, d2.infoReserved)
SI_STRUCT(GenDCPartHeaderH264, InfoTypeSpecific, SiGdcPartHeader, d2.h264, SiGdcH264Info)

// Part field blocks: what Get...SpecificFields copies out of a part header.
struct SiGdc1DFields { uint64_t size = 0; uint16_t padding = 0, paddingReserved = 0; uint32_t infoReserved = 0; uint64_t infoTypeSpecific = 0; };
struct SiGdc2DFields { uint32_t sizeX = 0, sizeY = 0, paddingX = 0, paddingY = 0, infoReserved = 0; };
struct SiGdcH264Fields : SiGdc2DFields { SiGdcH264Info info = {}; };
#define SI_1D_FIELDS(cls) \
  SI_NEW(cls, SiGdc1DFields) \
  SI_FIELD(cls, Size, uint64_t, uint64_t, SiGdc1DFields, size) \
  SI_FIELD(cls, Padding, uint16_t, uint16_t, SiGdc1DFields, padding) \
  SI_FIELD(cls, PaddingReserved, uint16_t, uint16_t, SiGdc1DFields, paddingReserved) \
  SI_FIELD(cls, InfoReserved, uint32_t, uint32_t, SiGdc1DFields, infoReserved) \
  SI_FIELD(cls, InfoTypeSpecific, uint64_t, uint64_t, SiGdc1DFields, infoTypeSpecific)
SI_1D_FIELDS(PvGenDCPart1DFields)
SI_1D_FIELDS(PvGenDCPartMetadataFields)
SI_NEW(PvGenDCPart2DFields, SiGdc2DFields)
SI_FIELD(PvGenDCPart2DFields, SizeX, uint32_t, uint32_t, SiGdc2DFields, sizeX)
SI_FIELD(PvGenDCPart2DFields, SizeY, uint32_t, uint32_t, SiGdc2DFields, sizeY)
SI_FIELD(PvGenDCPart2DFields, PaddingX, uint32_t, uint32_t, SiGdc2DFields, paddingX)
SI_FIELD(PvGenDCPart2DFields, PaddingY, uint32_t, uint32_t, SiGdc2DFields, paddingY)
SI_FIELD(PvGenDCPart2DFields, InfoReserved, uint32_t, uint32_t, SiGdc2DFields, infoReserved)
SI_NEW(PvGenDCPartH264Fields, SiGdcH264Fields)
SI_NEW(PvGenDCPartH264Fields_H264Flags, SiGdcH264Flags)
SI_EXPORT void *CSharp_PvGenDCPartH264Fields_SWIGUpcast(void *p) { return static_cast<SiGdc2DFields *>(static_cast<SiGdcH264Fields *>(p)); }
SI_FIELD(PvGenDCPartH264Fields, Reserved, uint8_t, uint8_t, SiGdcH264Fields, info.reserved)
SI_FIELD(PvGenDCPartH264Fields, ProfileIDC, uint8_t, uint8_t, SiGdcH264Fields, info.profileIDC)
SI_STRUCT(PvGenDCPartH264Fields, Flags, SiGdcH264Fields, info.flags, SiGdcH264Flags)
SI_FIELD(PvGenDCPartH264Fields, LevelIDC, uint8_t, uint8_t, SiGdcH264Fields, info.levelIDC)
SI_FIELD(PvGenDCPartH264Fields, SpropInterleavingDepth, uint16_t, uint16_t, SiGdcH264Fields, info.interleavingDepth)
SI_FIELD(PvGenDCPartH264Fields, SpropMaxDonDiff, uint16_t, uint16_t, SiGdcH264Fields, info.maxDonDiff)
SI_FIELD(PvGenDCPartH264Fields, SpropDeintBufReq, uint32_t, uint32_t, SiGdcH264Fields, info.deintBufReq)
SI_FIELD(PvGenDCPartH264Fields, SpropInitBufTime, uint32_t, uint32_t, SiGdcH264Fields, info.initBufTime)
SI_H264_FLAGS(PvGenDCPartH264Fields_H264Flags)

// IPvGenDCManager and the buffer's GenDC entry points
static SiGenDC *G(void *p) { return si_obj<SiGenDC>(p); }
SI_EXPORT void CSharp_delete_IPvGenDCManager(void *p) { delete si_obj<SiGenDCManager>(p); }
SI_EXPORT void *CSharp_IPvGenDCManager_GetGenDC(void *p) { return &si_obj<SiGenDCManager>(p)->genDC; }
SI_EXPORT void CSharp_IPvGenDCManager_ResetContainer(void *p) { si_obj<SiGenDCManager>(p)->genDC.Reset(); }
SI_EXPORT uint64_t CSharp_IPvGenDCManager_GetTotalPayloadSize(void *p) {
  SiGenDC &g = si_obj<SiGenDCManager>(p)->genDC;
  g.Layout();
  return g.header.descriptorSize + g.header.dataSize;
}
SI_EXPORT void *CSharp_PvBuffer_GetGenDC(void *p) {
  SiBuffer *b = si_obj<SiBuffer>(p);
  if (b->payloadType != SI_PAYLOAD_GENDC) return nullptr;
  if (b->genDCManager) return &si_obj<SiGenDCManager>(b->genDCManager)->genDC;
  if (!b->genDC) {
    auto g = std::make_shared<SiGenDC>();
    g->buffer = b;
    b->genDC = g;
  }
  return b->genDC.get();
}
void si_gendc_copy(SiBuffer *aFrom, SiBuffer *aTo) {
  SiGenDC *f = static_cast<SiGenDC *>(CSharp_PvBuffer_GetGenDC(aFrom)), *g = static_cast<SiGenDC *>(CSharp_PvBuffer_GetGenDC(aTo));
  if (!f || !g || f == g) return;
  g->Reset();
  g->header = f->header;
  g->buffer = aTo;
  for (auto &c : f->components) {
    auto k = std::make_unique<SiGdcComponent>();
    k->header = c->header;
    k->container = g;
    for (auto &p : c->parts) {
      k->parts.push_back(std::make_unique<SiGdcPart>(*p));
      k->parts.back()->component = k.get();
    }
    g->components.push_back(std::move(k));
  }
  g->Layout();
}
SI_EXPORT void *CSharp_PvBuffer_AttachGenDCManager(void *p, void *m) {
  if (!m) return si_result(PV_INVALID_PARAMETER, "No GenDC manager was given.");
  SiBuffer *b = si_obj<SiBuffer>(p);
  b->genDCManager = m;
  b->payloadType = SI_PAYLOAD_GENDC;
  si_obj<SiGenDCManager>(m)->genDC.buffer = b;
  return si_result(PV_OK);
}

// IPvGenericDataContainer
SI_EXPORT void CSharp_delete_IPvGenericDataContainer(void *p) {}
SI_EXPORT void *CSharp_IPvGenericDataContainer_GetComponent(void *p, uint32_t i) {
  return i < G(p)->components.size() ? G(p)->components[i].get() : nullptr;
}
SI_EXPORT void *CSharp_IPvGenericDataContainer_GetHeader(void *p) { G(p)->Layout(); return &G(p)->header; }
SI_EXPORT void *CSharp_IPvGenericDataContainer_GetMutableHeader(void *p) { return CSharp_IPvGenericDataContainer_GetHeader(p); }
SI_EXPORT uint32_t CSharp_IPvGenericDataContainer_AddComponent(void *p, int aType) {
  auto c = std::make_unique<SiGdcComponent>();
  c->header.headerType = SI_GDC_COMPONENT;
  c->header.typeId = (uint32_t)aType;
  c->container = G(p);
  G(p)->components.push_back(std::move(c));
  G(p)->Layout();
  return (uint32_t)G(p)->components.size() - 1;
}
SI_EXPORT uint32_t CSharp_IPvGenericDataContainer_ComponentCount_get(void *p) { return (uint32_t)G(p)->components.size(); }
SI_EXPORT uint64_t CSharp_IPvGenericDataContainer_DataSize_get(void *p) { return G(p)->DataEnd(); }
SI_EXPORT uint64_t CSharp_IPvGenericDataContainer_DescriptorSize_get(void *p) { G(p)->Layout(); return G(p)->header.descriptorSize; }
// Valid: the GenDC signature and header type, at least one component, at least one part in each,
// and every part's data inside the buffer's memory.
SI_EXPORT int CSharp_IPvGenericDataContainer_IsValid_get(void *p) {
  SiGenDC *g = G(p);
  if (g->header.signature != 0x43444E47 || g->header.headerType != SI_GDC_CONTAINER || g->components.empty()) return 0;
  for (auto &c : g->components) {
    if (c->parts.empty()) return 0;
    for (auto &part : c->parts) if (part->header.dataSize && !part->Data()) return 0;
  }
  return 1;
}

// IPvGenericDataComponent
static SiGdcComponent *K(void *p) { return si_obj<SiGdcComponent>(p); }
SI_EXPORT void CSharp_delete_IPvGenericDataComponent(void *p) {}
SI_EXPORT void *CSharp_IPvGenericDataComponent_GetHeader(void *p) { K(p)->container->Layout(); return &K(p)->header; }
SI_EXPORT void *CSharp_IPvGenericDataComponent_GetMutableHeader(void *p) { return CSharp_IPvGenericDataComponent_GetHeader(p); }
SI_EXPORT uint64_t CSharp_IPvGenericDataComponent_GetPartHeaderOffset(void *p, uint32_t i) {
  K(p)->container->Layout();
  return i < K(p)->partOffsets.size() ? K(p)->partOffsets[i] : 0;
}
SI_EXPORT void *CSharp_IPvGenericDataComponent_GetPart(void *p, uint32_t i) {
  return i < K(p)->parts.size() ? K(p)->parts[i].get() : nullptr;
}
// A new part's data starts where the container's data ends; its type must be a GenDC part type.
SI_EXPORT uint32_t CSharp_IPvGenericDataComponent_AddPart(void *p, int aType, uint32_t aFlow) {
  uint32_t size = si_gdc_header_size(aType);
  if (!size) return UINT32_MAX;
  auto part = std::make_unique<SiGdcPart>();
  part->header.headerType = (uint16_t)aType;
  part->header.headerSize = size;
  part->header.flowId = (uint16_t)aFlow;
  part->header.dataOffset = K(p)->container->DataEnd();
  part->component = K(p);
  K(p)->parts.push_back(std::move(part));
  K(p)->container->Layout();
  return (uint32_t)K(p)->parts.size() - 1;
}
SI_EXPORT uint16_t CSharp_IPvGenericDataComponent_Flags_get(void *p) { return K(p)->header.flags.value; }
SI_EXPORT uint32_t CSharp_IPvGenericDataComponent_HeaderSize_get(void *p) { return sizeof(SiGdcComponentHeader) + 8 * (uint32_t)K(p)->parts.size(); }
SI_EXPORT uint16_t CSharp_IPvGenericDataComponent_GroupID_get(void *p) { return K(p)->header.groupId; }
SI_EXPORT uint16_t CSharp_IPvGenericDataComponent_SourceID_get(void *p) { return K(p)->header.sourceId; }
SI_EXPORT uint16_t CSharp_IPvGenericDataComponent_RegionID_get(void *p) { return K(p)->header.regionId; }
SI_EXPORT uint32_t CSharp_IPvGenericDataComponent_RegionOffsetX_get(void *p) { return K(p)->header.regionOffsetX; }
SI_EXPORT uint32_t CSharp_IPvGenericDataComponent_RegionOffsetY_get(void *p) { return K(p)->header.regionOffsetY; }
SI_EXPORT uint64_t CSharp_IPvGenericDataComponent_Timestamp_get(void *p) { return K(p)->header.timestamp; }
SI_EXPORT uint64_t CSharp_IPvGenericDataComponent_TypeID_get(void *p) { return K(p)->header.typeId; }
SI_EXPORT int CSharp_IPvGenericDataComponent_TypeIDEnum_get(void *p) { return (int)K(p)->header.typeId; }
SI_EXPORT uint32_t CSharp_IPvGenericDataComponent_Format_get(void *p) { return K(p)->header.format; }
SI_EXPORT uint32_t CSharp_IPvGenericDataComponent_PartCount_get(void *p) { return (uint32_t)K(p)->parts.size(); }

// IPvGenericDataPart
static SiGdcPart *P(void *p) { return si_obj<SiGdcPart>(p); }
static void *si_gdc_typed(void *p, int aType) { return P(p)->header.headerType == aType ? &P(p)->header : nullptr; }
SI_EXPORT void CSharp_delete_IPvGenericDataPart(void *p) {}
SI_EXPORT void *CSharp_IPvGenericDataPart_GetHeader(void *p) { return &P(p)->header; }
SI_EXPORT void *CSharp_IPvGenericDataPart_GetMutableHeader(void *p) { return &P(p)->header; }
SI_EXPORT void *CSharp_IPvGenericDataPart_GetDataPointer(void *p) { return P(p)->Data(); }
SI_EXPORT void *CSharp_IPvGenericDataPart_GetGenDCImage(void *p) { return si_gdc_typed(p, SI_GDC_2D); }
SI_EXPORT void *CSharp_IPvGenericDataPart_GetGenDCChunkData(void *p) { return si_gdc_typed(p, SI_GDC_CHUNK); }
SI_EXPORT void *CSharp_IPvGenericDataPart_GetGenDCChunkWriter(void *p) { return si_gdc_typed(p, SI_GDC_CHUNK); }
SI_EXPORT void *CSharp_IPvGenericDataPart_Get1DHeader(void *p) { return si_gdc_typed(p, SI_GDC_1D); }
SI_EXPORT void *CSharp_IPvGenericDataPart_Get2DHeader(void *p) { return si_gdc_typed(p, SI_GDC_2D); }
SI_EXPORT void *CSharp_IPvGenericDataPart_GetJPEGHeader(void *p) { return si_gdc_typed(p, SI_GDC_JPEG); }
SI_EXPORT void *CSharp_IPvGenericDataPart_GetJPEG2000Header(void *p) { return si_gdc_typed(p, SI_GDC_JPEG2000); }
SI_EXPORT void *CSharp_IPvGenericDataPart_GetH264Header(void *p) { return si_gdc_typed(p, SI_GDC_H264); }
SI_EXPORT void *CSharp_IPvGenericDataPart_GetGenICamChunkHeader(void *p) { return si_gdc_typed(p, SI_GDC_CHUNK); }
SI_EXPORT void *CSharp_IPvGenericDataPart_GetGenICamXMLHeader(void *p) { return si_gdc_typed(p, SI_GDC_XML); }

static SiResult *si_gdc_fields_1d(SiGdcPart *part, void *f, bool aMetadata) {
  uint16_t t = part->header.headerType;
  if (!f) return si_result(PV_INVALID_PARAMETER, "No field block was given.");
  if (aMetadata ? (t != SI_GDC_CHUNK && t != SI_GDC_XML) : t != SI_GDC_1D) return si_result(PV_NOT_SUPPORTED, "The part is not of that kind.");
  SiGdc1DFields *o = static_cast<SiGdc1DFields *>(f);
  o->size = part->header.d1.sizeX;
  o->padding = part->header.d1.paddingX;
  o->paddingReserved = part->header.d1.paddingReserved;
  o->infoReserved = part->header.d1.infoReserved;
  o->infoTypeSpecific = part->header.d1.infoTypeSpecific;
  return si_result(PV_OK);
}
static SiResult *si_gdc_fields_2d(SiGdcPart *part, void *f, bool aH264) {
  if (!f) return si_result(PV_INVALID_PARAMETER, "No field block was given.");
  if (aH264 ? part->header.headerType != SI_GDC_H264 : !part->Is2D()) return si_result(PV_NOT_SUPPORTED, "The part is not of that kind.");
  SiGdc2DFields *o = static_cast<SiGdc2DFields *>(f);
  o->sizeX = part->header.d2.sizeX;
  o->sizeY = part->header.d2.sizeY;
  o->paddingX = part->header.d2.paddingX;
  o->paddingY = part->header.d2.paddingY;
  o->infoReserved = part->header.d2.infoReserved;
  if (aH264) static_cast<SiGdcH264Fields *>(o)->info = part->header.d2.h264;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvGenericDataPart_GetMetadataSpecificFields(void *p, void *f) { return si_gdc_fields_1d(P(p), f, true); }
SI_EXPORT void *CSharp_IPvGenericDataPart_Get1DSpecificFields(void *p, void *f) { return si_gdc_fields_1d(P(p), f, false); }
SI_EXPORT void *CSharp_IPvGenericDataPart_Get2DSpecificFields(void *p, void *f) { return si_gdc_fields_2d(P(p), f, false); }
SI_EXPORT void *CSharp_IPvGenericDataPart_GetH264SpecificFields(void *p, void *f) { return si_gdc_fields_2d(P(p), f, true); }
SI_EXPORT uint16_t CSharp_IPvGenericDataPart_HeaderType_get(void *p) { return P(p)->header.headerType; }
SI_EXPORT int CSharp_IPvGenericDataPart_HeaderTypeEnum_get(void *p) { return P(p)->header.headerType; }
SI_EXPORT uint16_t CSharp_IPvGenericDataPart_Flags_get(void *p) { return P(p)->header.flags.value; }
SI_EXPORT uint32_t CSharp_IPvGenericDataPart_HeaderSize_get(void *p) { return P(p)->header.headerSize; }
SI_EXPORT uint32_t CSharp_IPvGenericDataPart_Format_get(void *p) { return (uint32_t)P(p)->header.format; }
SI_EXPORT uint16_t CSharp_IPvGenericDataPart_FlowID_get(void *p) { return P(p)->header.flowId; }
SI_EXPORT uint64_t CSharp_IPvGenericDataPart_FlowOffset_get(void *p) { return (uint64_t)P(p)->header.flowOffset; }
SI_EXPORT uint64_t CSharp_IPvGenericDataPart_DataSize_get(void *p) { return P(p)->header.dataSize; }
SI_EXPORT uint64_t CSharp_IPvGenericDataPart_DataOffset_get(void *p) { return (uint64_t)P(p)->header.dataOffset; }
SI_EXPORT uint64_t CSharp_IPvGenericDataPart_ReceptionTime_get(void *p) {
  SiBuffer *b = P(p)->component->container->buffer;
  return b ? b->receptionTime : 0;
}

// IPvGenDCImage: a 2D part seen as an image; its offsets are its component's region offsets.
SI_EXPORT void CSharp_delete_IPvGenDCImage(void *p) {}
SI_EXPORT void *CSharp_IPvGenDCImage_GetDataPointer(void *p) { return P(p)->Data(); }
SI_EXPORT uint32_t CSharp_IPvGenDCImage_Width_get(void *p) { return P(p)->header.d2.sizeX; }
SI_EXPORT uint32_t CSharp_IPvGenDCImage_Height_get(void *p) { return P(p)->header.d2.sizeY; }
SI_EXPORT int CSharp_IPvGenDCImage_PixelType_get(void *p) { return P(p)->header.format; }
SI_EXPORT uint32_t CSharp_IPvGenDCImage_BitsPerPixel_get(void *p) { return ((uint32_t)P(p)->header.format >> 16) & 0xFF; }
SI_EXPORT uint32_t CSharp_IPvGenDCImage_OffsetX_get(void *p) { return P(p)->component->header.regionOffsetX; }
SI_EXPORT uint32_t CSharp_IPvGenDCImage_OffsetY_get(void *p) { return P(p)->component->header.regionOffsetY; }
SI_EXPORT uint16_t CSharp_IPvGenDCImage_PaddingX_get(void *p) { return P(p)->header.d2.paddingX; }
SI_EXPORT uint16_t CSharp_IPvGenDCImage_PaddingY_get(void *p) { return P(p)->header.d2.paddingY; }
SI_EXPORT uint64_t CSharp_IPvGenDCImage_BlockID_get(void *p) { return P(p)->component->container->header.id; }
SI_EXPORT uint32_t CSharp_IPvGenDCImage_ImageSize_get(void *p) {
  auto &d = P(p)->header.d2;
  uint64_t line = ((uint64_t)d.sizeX * CSharp_IPvGenDCImage_BitsPerPixel_get(p) + 7) / 8 + d.paddingX;
  return (uint32_t)(line * d.sizeY + d.paddingY);
}

// GenICam chunks of a chunk part, in the part's data as the GigE Vision chunk layout: each chunk's
// data, then its ID and its length as big-endian 32-bit words. They are read from the end back.
struct SiGdcChunkRef { uint32_t id, length; uint8_t *data; };
static uint32_t si_be32(const uint8_t *d) { return (uint32_t)d[0] << 24 | (uint32_t)d[1] << 16 | (uint32_t)d[2] << 8 | d[3]; }
static void si_put_be32(uint8_t *d, uint32_t v) { d[0] = v >> 24; d[1] = v >> 16; d[2] = v >> 8; d[3] = (uint8_t)v; }
static std::vector<SiGdcChunkRef> si_gdc_chunks(void *p) {
  std::vector<SiGdcChunkRef> v;
  uint8_t *d = P(p)->Data();
  uint64_t end = d ? P(p)->header.dataSize : 0;
  while (end >= 8) {
    uint32_t id = si_be32(d + end - 8), length = si_be32(d + end - 4);
    if (length > end - 8) break;
    end -= 8 + (uint64_t)length;
    v.push_back(SiGdcChunkRef{ id, length, d + end });
  }
  std::reverse(v.begin(), v.end());
  return v;
}
static const SiGdcChunkRef *si_gdc_chunk_by_id(const std::vector<SiGdcChunkRef> &v, uint32_t aID) {
  for (auto &c : v) if (c.id == aID) return &c;
  return nullptr;
}
SI_EXPORT void CSharp_delete_IPvGenDCChunkData(void *p) {}
SI_EXPORT void CSharp_delete_IPvGenDCChunkWriter(void *p) {}
SI_EXPORT void *CSharp_IPvGenDCChunkData_GetChunkIDByIndex(void *p, uint32_t i, uint32_t *id) {
  auto v = si_gdc_chunks(p);
  if (i >= v.size()) { *id = 0; return si_result(PV_INVALID_PARAMETER, "No chunk at that index."); }
  *id = v[i].id;
  return si_result(PV_OK);
}
SI_EXPORT uint32_t CSharp_IPvGenDCChunkData_GetChunkSizeByIndex(void *p, uint32_t i) { auto v = si_gdc_chunks(p); return i < v.size() ? v[i].length : 0; }
SI_EXPORT void *CSharp_IPvGenDCChunkData_GetChunkRawDataByIndex(void *p, uint32_t i) { auto v = si_gdc_chunks(p); return i < v.size() ? v[i].data : nullptr; }
SI_EXPORT uint32_t CSharp_IPvGenDCChunkData_GetChunkSizeByID(void *p, uint32_t id) { auto v = si_gdc_chunks(p); auto c = si_gdc_chunk_by_id(v, id); return c ? c->length : 0; }
SI_EXPORT void *CSharp_IPvGenDCChunkData_GetChunkRawDataByID(void *p, uint32_t id) { auto v = si_gdc_chunks(p); auto c = si_gdc_chunk_by_id(v, id); return c ? c->data : nullptr; }
SI_EXPORT int CSharp_IPvGenDCChunkData_HasChunks_get(void *p) { return !si_gdc_chunks(p).empty(); }
SI_EXPORT uint32_t CSharp_IPvGenDCChunkData_ChunkCount_get(void *p) { return (uint32_t)si_gdc_chunks(p).size(); }
// The chunk layout ID is the low word of the part's type-specific information.
SI_EXPORT uint32_t CSharp_IPvGenDCChunkData_ChunkLayoutID_get(void *p) { return (uint32_t)P(p)->header.d1.infoTypeSpecific; }
// A chunk is appended after the part's data; it must stay in the buffer and short of the data of
// any later part.
SI_EXPORT void *CSharp_IPvGenDCChunkWriter_AddChunk(void *p, uint32_t aID, const uint8_t *aData, uint32_t aLength) {
  if (!aData && aLength) return si_result(PV_INVALID_PARAMETER, "No chunk data was given.");
  SiGdcPart *part = P(p);
  SiBuffer *b = part->component->container->buffer;
  if (!b || !b->data || part->header.dataOffset < 0) return si_result(PV_BUFFER_TOO_SMALL, "The buffer has no memory for the part.");
  uint64_t end = (uint64_t)part->header.dataOffset + part->header.dataSize, limit = b->size;
  for (auto &c : part->component->container->components)
    for (auto &other : c->parts)
      if (other.get() != part && other->header.dataSize && (uint64_t)other->header.dataOffset >= end)
        limit = std::min(limit, (uint64_t)other->header.dataOffset);
  if (end + aLength + 8 > limit) return si_result(PV_BUFFER_TOO_SMALL, "The chunk does not fit in the part's room in the buffer.");
  if (aLength) memcpy(b->data + end, aData, aLength);
  si_put_be32(b->data + end + aLength, aID);
  si_put_be32(b->data + end + aLength + 4, aLength);
  part->header.dataSize += aLength + 8;
  return si_result(PV_OK);
}
SI_EXPORT void CSharp_IPvGenDCChunkWriter_ResetChunks(void *p) { P(p)->header.dataSize = 0; }

// IPvH264AccessUnit: the buffer's memory holds the NAL units as an Annex B byte stream.
struct SiH264 {
  SiBuffer *buffer = nullptr;
  uint32_t nalDataSize = 0, width = 0, height = 0;
  std::vector<std::pair<uint8_t *, uint32_t>> Units() const;
};
std::vector<std::pair<uint8_t *, uint32_t>> SiH264::Units() const {
  std::vector<std::pair<uint8_t *, uint32_t>> v;
  uint8_t *d = buffer->data;
  uint32_t n = d ? std::min(nalDataSize, buffer->size) : 0, start = 0;
  bool in = false;
  for (uint32_t i = 0; i + 3 <= n; i++) {
    if (d[i] || d[i + 1] || d[i + 2] != 1) continue;
    if (in) {
      uint32_t end = i;
      while (end > start && d[end - 1] == 0) end--;  // the zero of a four-byte start code
      v.push_back({ d + start, end - start });
    }
    start = i + 3;
    in = true;
    i += 2;
  }
  if (in) v.push_back({ d + start, n - start });
  return v;
}
static SiH264 *H(void *p) { return si_obj<SiH264>(p); }
SI_EXPORT void *CSharp_PvBuffer_GetH264AccessUnit(void *p) {
  SiBuffer *b = si_obj<SiBuffer>(p);
  if (b->payloadType != SI_PAYLOAD_H264) return nullptr;
  if (!b->h264) {
    auto h = std::make_shared<SiH264>();
    h->buffer = b;
    b->h264 = h;
  }
  return b->h264.get();
}
SI_EXPORT void CSharp_delete_IPvH264AccessUnit(void *p) {}
SI_EXPORT void *CSharp_IPvH264AccessUnit_GetNALDataPtr(void *p) { return H(p)->buffer->data; }
SI_EXPORT void *CSharp_IPvH264AccessUnit_GetNALPtr(void *p, uint32_t i, uint8_t **aPtr, uint32_t *aLength) {
  auto v = H(p)->Units();
  if (i >= v.size()) { *aPtr = nullptr; *aLength = 0; return si_result(PV_INVALID_PARAMETER, "No NAL unit at that index."); }
  *aPtr = v[i].first;
  *aLength = v[i].second;
  return si_result(PV_OK);
}
SI_EXPORT int CSharp_IPvH264AccessUnit_HasSPS(void *p) {
  for (auto &u : H(p)->Units()) if (u.second && (u.first[0] & 0x1F) == 7) return 1;
  return 0;
}
SI_EXPORT void *CSharp_IPvH264AccessUnit_Alloc__SWIG_0(void *p, uint64_t n, uint32_t mc) {
  H(p)->nalDataSize = 0;
  return H(p)->buffer->Alloc((uint32_t)(n + mc));
}
SI_EXPORT void *CSharp_IPvH264AccessUnit_Alloc__SWIG_1(void *p, uint64_t n) { return CSharp_IPvH264AccessUnit_Alloc__SWIG_0(p, n, 0); }
SI_EXPORT void CSharp_IPvH264AccessUnit_Free(void *p) { H(p)->buffer->Free(); H(p)->nalDataSize = 0; }
SI_EXPORT void CSharp_IPvH264AccessUnit_Reset(void *p) { H(p)->nalDataSize = H(p)->width = H(p)->height = 0; }
SI_EXPORT void *CSharp_IPvH264AccessUnit_AddNAL(void *p, const uint8_t *d, uint32_t n) {
  SiH264 *h = H(p);
  if (!d || !n) return si_result(PV_INVALID_PARAMETER, "No NAL unit was given.");
  if (!h->buffer->data || (uint64_t)h->nalDataSize + 4 + n > h->buffer->size) return si_result(PV_BUFFER_TOO_SMALL, "The NAL unit does not fit in the buffer.");
  static const uint8_t start[4] = { 0, 0, 0, 1 };
  memcpy(h->buffer->data + h->nalDataSize, start, 4);
  memcpy(h->buffer->data + h->nalDataSize + 4, d, n);
  h->nalDataSize += 4 + n;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvH264AccessUnit_CopyNALData(void *p, const uint8_t *d, uint32_t n, uint32_t w, uint32_t ht) {
  SiH264 *h = H(p);
  if (!d && n) return si_result(PV_INVALID_PARAMETER, "No NAL data was given.");
  if (n > h->buffer->size || (n && !h->buffer->data)) return si_result(PV_BUFFER_TOO_SMALL, "The NAL data does not fit in the buffer.");
  if (n) memcpy(h->buffer->data, d, n);
  h->nalDataSize = n;
  h->width = w;
  h->height = ht;
  return si_result(PV_OK);
}
SI_EXPORT uint32_t CSharp_IPvH264AccessUnit_PvSize_get(void *p) { return H(p)->buffer->size; }
SI_EXPORT uint32_t CSharp_IPvH264AccessUnit_NALDataSize_get(void *p) { return H(p)->nalDataSize; }
SI_EXPORT uint32_t CSharp_IPvH264AccessUnit_NALCount_get(void *p) { return (uint32_t)H(p)->Units().size(); }
SI_EXPORT uint64_t CSharp_IPvH264AccessUnit_PvDuration_get(void *p) { return H(p)->buffer->duration; }
SI_EXPORT uint32_t CSharp_IPvH264AccessUnit_Width_get(void *p) { return H(p)->width; }
SI_EXPORT uint32_t CSharp_IPvH264AccessUnit_Height_get(void *p) { return H(p)->height; }
SI_EXPORT uint32_t CSharp_IPvH264AccessUnit_OffsetTop_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_IPvH264AccessUnit_OffsetLeft_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_IPvH264AccessUnit_OffsetBottom_get(void *p) { return 0; }
SI_EXPORT uint32_t CSharp_IPvH264AccessUnit_OffsetRight_get(void *p) { return 0; }
