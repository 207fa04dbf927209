// Stand-in for the native SDK: GenDC containers. The headers keep the GenDC byte layout;
// a container's descriptor (its container, component and part headers) is held here, and the
// data of its parts lies in its buffer's memory, at each part's DataOffset.
#pragma once
#include "buffer.h"
#include <memory>

enum : uint16_t {
  SI_GDC_CONTAINER = 0x1000, SI_GDC_COMPONENT = 0x2000, SI_GDC_FLOW_TABLE = 0x3000,
  SI_GDC_CHUNK = 0x4001, SI_GDC_XML = 0x4002, SI_GDC_1D = 0x4100, SI_GDC_2D = 0x4200,
  SI_GDC_JPEG = 0x4201, SI_GDC_JPEG2000 = 0x4202, SI_GDC_H264 = 0x4203
};

#pragma pack(push, 1)
struct SiGdcFlags {
  uint16_t value;
};

struct SiGdcContainerHeader {  // 56 bytes, then a component offset for each component
  uint32_t signature;
  uint8_t versionMajor, versionMinor, versionSubMinor, reserved;
  uint16_t headerType;
  SiGdcFlags flags;
  uint32_t headerSize;
  uint64_t id;
  SiGdcFlags variableFields;
  uint16_t reserved16;
  uint32_t reserved32;
  uint64_t dataSize;
  int64_t dataOffset;
  uint32_t descriptorSize, componentCount;
};

struct SiGdcComponentHeader {  // 48 bytes, then a part offset for each part
  uint16_t headerType;
  SiGdcFlags flags;
  uint32_t headerSize;
  uint16_t reserved, groupId, sourceId, regionId;
  uint32_t regionOffsetX, regionOffsetY;
  uint64_t timestamp, typeId;
  uint32_t format;
  uint16_t reserved2, partCount;
};

struct SiGdcH264Flags {
  uint8_t cs0 : 1, cs1 : 1, cs2 : 1, cs3 : 1, pm : 2, rf : 1, unused : 1;
};

struct SiGdcH264Info {  // 16 bytes of type-specific information
  uint8_t reserved, profileIDC;
  SiGdcH264Flags flags;
  uint8_t levelIDC;
  uint16_t interleavingDepth, maxDonDiff;
  uint32_t deintBufReq, initBufTime;
};

struct SiGdcPartHeader {  // 40 common bytes, then the fields of the part's kind
  uint16_t headerType;
  SiGdcFlags flags;
  uint32_t headerSize;
  int32_t format;
  uint16_t reserved, flowId;
  int64_t flowOffset;
  uint64_t dataSize;
  int64_t dataOffset;
  union {
    struct { uint64_t sizeX; uint16_t paddingX, paddingReserved; uint32_t infoReserved; uint64_t infoTypeSpecific; } d1;
    struct { uint32_t sizeX, sizeY; uint16_t paddingX, paddingY; uint32_t infoReserved; SiGdcH264Info h264; } d2;
  };
};

struct SiGdcFlowTableHeader {  // 16 bytes, then a size for each flow
  uint16_t headerType, flags;
  uint32_t headerSize;
  uint8_t versionMajor, versionMinor;
  uint16_t reserved;
  uint32_t flowCount;
};
#pragma pack(pop)

struct SiGdcContainerHeaderFull : SiGdcContainerHeader { int64_t *componentOffsets = nullptr; };
struct SiGdcComponentHeaderFull : SiGdcComponentHeader { int64_t *partOffsets = nullptr; };
struct SiGdcFlowTable : SiGdcFlowTableHeader { uint64_t *flowSize = nullptr; };

struct SiGdcComponent;
struct SiGenDC;

// A part view: the header is its first member, so a part and its header share one address.
struct SiGdcPart {
  SiGdcPartHeader header = {};
  SiGdcComponent *component = nullptr;
  uint8_t *Data() const;
  bool Is2D() const { return header.headerType >= SI_GDC_2D && header.headerType <= SI_GDC_H264; }
};

struct SiGdcComponent {
  SiGdcComponentHeaderFull header;
  std::vector<int64_t> partOffsets;
  std::vector<std::unique_ptr<SiGdcPart>> parts;
  SiGenDC *container = nullptr;
};

struct SiGenDC {
  SiGdcContainerHeaderFull header;
  std::vector<int64_t> componentOffsets;
  std::vector<std::unique_ptr<SiGdcComponent>> components;
  SiBuffer *buffer = nullptr;
  SiGenDC() { Reset(); }
  void Reset();
  void Layout();
  uint64_t DataEnd() const;
};

// IPvGenDCManager: the container it builds, laid in the buffer it is attached to.
struct SiGenDCManager {
  SiGenDC genDC;
};

// Gives aTo (a receiver's buffer, payload type GenDC) the container that aFrom carries, laid in
// aTo's memory; nothing when aFrom carries none.
void si_gendc_copy(SiBuffer *aFrom, SiBuffer *aTo);
