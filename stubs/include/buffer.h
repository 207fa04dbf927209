// Stand-in for the native SDK: the buffer model shared by the three libraries. A buffer holds its
// memory (owned or attached) and the views on it (image, raw data, compressed data, chunk data).
#pragma once
#include "standin.h"
#include <memory>

enum : int {
  SI_PAYLOAD_IMAGE = 1, SI_PAYLOAD_RAWDATA = 2, SI_PAYLOAD_FILE = 3, SI_PAYLOAD_CHUNKDATA = 4,
  SI_PAYLOAD_JPEG = 6, SI_PAYLOAD_H264 = 8, SI_PAYLOAD_MULTIPART = 10, SI_PAYLOAD_GENDC = 11,
  SI_PAYLOAD_COMPRESSED = 0x8001
};

struct SiChunk {
  uint32_t id;
  std::vector<uint8_t> data;
};

// IPvChunkData: chunks by ID; `store` is the object that holds them (a view hands on to its buffer).
struct SiChunkData {
  SiChunkData *store = this;
  std::vector<SiChunk> chunks;
  uint32_t layoutID = 0;
  uint32_t capacity = 0;
  virtual ~SiChunkData() {}
  uint32_t DataSize() const;
  SiChunk *ByID(uint32_t aID);
  SiResult *Add(uint32_t aID, const uint8_t *aData, uint32_t aLength);
};

struct SiBuffer;

// IPvImage / PvImage: geometry over the buffer's memory.
struct SiImage {
  SiBuffer *buffer = nullptr;
  uint32_t width = 0, height = 0, offsetX = 0, offsetY = 0, maxChunk = 0;
  int pixelType = 0;
  uint16_t paddingX = 0, paddingY = 0;
  bool eofByLineCount = false, fullLineMissing = false;
  virtual ~SiImage() {}
  uint32_t LineSize() const;
  uint32_t ImageSize() const { return LineSize() * height + paddingY; }
  uint32_t EffectiveSize() const { return (uint32_t)(((uint64_t)width * height * (((uint32_t)pixelType >> 16) & 0xFF) + 7) / 8); }
  uint32_t RequiredSize() const { return ImageSize() + maxChunk; }
  uint8_t *Data() const;
};

struct SiRawData {
  SiBuffer *buffer = nullptr;
  uint64_t payloadLength = 0;
  uint32_t maxChunk = 0;
};

struct SiCompressed {
  SiBuffer *buffer = nullptr;
  uint64_t payloadLength = 0;
};

struct SiChunkView : SiChunkData {
  SiBuffer *buffer = nullptr;
};

struct SiBuffer : SiChunkData {
  int payloadType = SI_PAYLOAD_IMAGE;
  std::vector<uint8_t> owned;
  uint8_t *data = nullptr;
  uint32_t size = 0;
  bool attached = false;
  uint64_t id = 0, blockID = 0, timestamp = 0, receptionTime = 0, duration = 0;
  uint32_t acquiredSize = 0;
  uint32_t operationResult = PV_OK;
  bool headerValid = false, trailerValid = false;
  SiImage image;
  SiRawData raw;
  SiCompressed compressed;
  SiChunkView chunkView;
  void *genDCManager = nullptr;
  SiBuffer(int aPayloadType = SI_PAYLOAD_IMAGE);
  virtual ~SiBuffer() {}
  SiResult *Alloc(uint32_t aSize);
  SiResult *Attach(uint8_t *aData, uint32_t aSize);
  uint8_t *Detach();
  void Free();
  uint32_t RequiredSize() const;
  // Views made on first use by the payload types that need them (GenDC, multi-part, H.264).
  std::shared_ptr<void> genDC, multiPart, h264;
};
