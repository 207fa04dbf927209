// Stand-in for the native SDK: image filters of the core: the de-interlacer, the display
// rate stabilizer and the compression and decompression filters (IPvFilter), which deflate the
// image with zlib behind a small header naming its pixel type and size.
#include "buffer.h"
#include <algorithm>
#include <chrono>
#include <deque>
#include <zlib.h>

SI_EXPORT void *CSharp_PvImage_Alloc__SWIG_3(void *p, uint32_t w, uint32_t h, int t);
SI_EXPORT uint32_t CSharp_PvPixelTypeGetBitsPerComponent(int t);

static SiBuffer *B(void *p) { return si_obj<SiBuffer>(p); }

static bool si_has_image(SiBuffer *b) {
  return b && b->payloadType == SI_PAYLOAD_IMAGE && b->data && b->size >= b->image.ImageSize() && b->image.width;
}

static uint32_t si_line_bytes(const SiImage &im) { return (uint32_t)(((uint64_t)im.width * (((uint32_t)im.pixelType >> 16) & 0xFF) + 7) / 8); }

// Gives aOut an image of aW x aH pixels of type aType.
static SiResult *si_output(SiBuffer *aOut, uint32_t aW, uint32_t aH, int aType) {
  if (!aOut) return si_result(PV_INVALID_PARAMETER, "No output buffer was given.");
  aOut->payloadType = SI_PAYLOAD_IMAGE;
  return (SiResult *)CSharp_PvImage_Alloc__SWIG_3(&aOut->image, aW, aH, aType);
}

static uint8_t *si_line(const SiImage &im, uint32_t y) { return im.Data() + (size_t)y * im.LineSize(); }

// PvDeInterlacer. A frame that holds both fields has the odd field in its first half of lines and
// the even field in its second; the odd field's lines go first (on lines 0, 2, ...) unless
// FieldInversion is set.
struct SiDeInterlacer {
  bool inversion = false;
};

static SiDeInterlacer *D(void *p) { return si_obj<SiDeInterlacer>(p); }

enum SiLines { SI_WEAVE, SI_BLEND, SI_DOUBLE };

// Builds aOut of aHeight lines from two fields: woven (the first field's lines on 0, 2, ... unless
// inverted), woven then each line blended with the next, or the first field's lines doubled.
static SiResult *si_lines(SiBuffer *aFirst, SiBuffer *aSecond, uint32_t aHeight, SiBuffer *aOut, SiLines aMode, bool aInverted) {
  if (!si_has_image(aFirst) || !si_has_image(aSecond)) return si_result(PV_INVALID_PARAMETER, "An input buffer holds no image.");
  const SiImage &f = aFirst->image, &s = aSecond->image;
  if (f.width != s.width || f.height != s.height || f.pixelType != s.pixelType) return si_result(PV_INVALID_PARAMETER, "The two fields differ in size or pixel type.");
  uint32_t bits = ((uint32_t)f.pixelType >> 16) & 0xFF, wide = CSharp_PvPixelTypeGetBitsPerComponent(f.pixelType) > 8 ? 2 : 1;
  if (bits % (8 * wide)) return si_result(PV_NOT_SUPPORTED, "Packed pixel types are not de-interlaced.");
  if (aOut == aFirst || aOut == aSecond) return si_result(PV_INVALID_PARAMETER, "The output must be another buffer.");
  SiResult *r = si_output(aOut, f.width, aHeight, f.pixelType);
  if (r->code != PV_OK) return r;
  uint32_t n = si_line_bytes(f);
  auto pick = [&](uint32_t aLine) { return si_line(aMode == SI_DOUBLE || ((aLine & 1) != 0) == aInverted ? f : s, aLine / 2); };
  for (uint32_t y = 0; y < aHeight; y++) {
    const uint8_t *pa = pick(y), *pb = pick(aMode == SI_BLEND ? std::min(y + 1, aHeight - 1) : y);
    uint8_t *o = si_line(aOut->image, y);
    for (uint32_t i = 0; i < n; i += wide) {
      uint32_t va = wide == 2 ? pa[i] | (pa[i + 1] << 8) : pa[i], vb = wide == 2 ? pb[i] | (pb[i + 1] << 8) : pb[i];
      uint32_t v = (va + vb + 1) / 2;
      o[i] = (uint8_t)v;
      if (wide == 2) o[i + 1] = (uint8_t)(v >> 8);
    }
  }
  return r;
}

// The two fields of a frame, as views on its memory.
struct SiFields {
  SiBuffer odd, even;
  bool ok = false;
  SiFields(SiBuffer *aIn) {
    if (!si_has_image(aIn) || aIn->image.height % 2) return;
    for (SiBuffer *b : { &odd, &even }) {
      b->image = aIn->image;
      b->image.buffer = b;
      b->image.height /= 2;
      b->image.paddingY = 0;
      b->data = aIn->data + (b == &even ? (size_t)b->image.height * aIn->image.LineSize() : 0);
      b->size = b->image.ImageSize();
    }
    ok = true;
  }
};

static SiResult *si_one_field(void *aIn, void *aOut, bool aEven) {
  SiFields f(B(aIn));
  if (!f.ok) return si_result(PV_INVALID_PARAMETER, "The input holds no image of an even number of lines.");
  SiBuffer *field = aEven ? &f.even : &f.odd;
  return si_lines(field, field, B(aIn)->image.height, B(aOut), SI_DOUBLE, false);
}

SI_EXPORT void *CSharp_new_PvDeInterlacer() { return new SiDeInterlacer(); }
SI_EXPORT void CSharp_delete_PvDeInterlacer(void *p) { delete D(p); }
SI_EXPORT void *CSharp_PvDeInterlacer_Apply__SWIG_0(void *p, void *i, void *o) {
  SiFields f(B(i));
  if (!f.ok) return si_result(PV_INVALID_PARAMETER, "The input holds no image of an even number of lines.");
  return si_lines(&f.odd, &f.even, B(i)->image.height, B(o), SI_WEAVE, D(p)->inversion);
}
SI_EXPORT void *CSharp_PvDeInterlacer_Apply__SWIG_1(void *p, void *odd, void *even, void *o) {
  uint32_t h = B(odd) ? B(odd)->image.height * 2 : 0;
  return si_lines(B(odd), B(even), h, B(o), SI_WEAVE, D(p)->inversion);
}
SI_EXPORT void *CSharp_PvDeInterlacer_ApplyOdd(void *p, void *i, void *o) { return si_one_field(i, o, false); }
SI_EXPORT void *CSharp_PvDeInterlacer_ApplyEven(void *p, void *i, void *o) { return si_one_field(i, o, true); }
SI_EXPORT void *CSharp_PvDeInterlacer_ApplyDoubling(void *p, void *i, void *o) {
  uint32_t h = B(i) ? B(i)->image.height * 2 : 0;
  return si_lines(B(i), B(i), h, B(o), SI_DOUBLE, false);
}
SI_EXPORT void *CSharp_PvDeInterlacer_ApplyBlending(void *p, void *odd, void *even, void *o) {
  uint32_t h = B(odd) ? B(odd)->image.height * 2 : 0;
  return si_lines(B(odd), B(even), h, B(o), SI_BLEND, D(p)->inversion);
}
SI_EXPORT void CSharp_PvDeInterlacer_FieldInversion_set(void *p, int v) { D(p)->inversion = v != 0; }
SI_EXPORT int CSharp_PvDeInterlacer_FieldInversion_get(void *p) { return D(p)->inversion; }

// PvFPSStabilizer: a frame is to be shown when a full period of the target rate has passed since
// the last one shown; Average is the rate of the frames shown, over the last 16 of them.
struct SiStabilizer {
  std::deque<std::chrono::steady_clock::time_point> shown;
};

static SiStabilizer *S(void *p) { return si_obj<SiStabilizer>(p); }
SI_EXPORT void *CSharp_new_PvFPSStabilizer() { return new SiStabilizer(); }
SI_EXPORT void CSharp_delete_PvFPSStabilizer(void *p) { delete S(p); }
SI_EXPORT int CSharp_PvFPSStabilizer_IsTimeToDisplay(void *p, uint32_t aTarget) {
  auto now = std::chrono::steady_clock::now();
  auto &shown = S(p)->shown;
  if (aTarget == 0) return 0;  // a rate of zero shows nothing
  if (!shown.empty() && now - shown.back() < std::chrono::nanoseconds(1000000000LL / aTarget)) return 0;
  shown.push_back(now);
  if (shown.size() > 16) shown.pop_front();
  return 1;
}
SI_EXPORT void CSharp_PvFPSStabilizer_Reset(void *p) { S(p)->shown.clear(); }
SI_EXPORT uint32_t CSharp_PvFPSStabilizer_Average_get(void *p) {
  auto &shown = S(p)->shown;
  if (shown.size() < 2) return 0;
  double span = std::chrono::duration<double>(shown.back() - shown.front()).count();
  return span > 0 ? (uint32_t)((shown.size() - 1) / span + 0.5) : 0;
}

// IPvFilter and the compression filters
struct SiFilter {
  uint32_t priority = 0, threads = 1;
  virtual ~SiFilter() {}
  virtual SiResult *Execute(SiBuffer *aIn, SiBuffer *aOut) = 0;
};

static const uint8_t sMagic[4] = { 'S', 'I', 'Z', '1' };
enum { SI_HEADER = 16 };  // magic, pixel type, width, height

struct SiCompression : SiFilter {
  int encoding = 1;  // PvEncodingBraverel
  SiResult *Execute(SiBuffer *aIn, SiBuffer *aOut) override {
    if (encoding != 1) return si_result(PV_NOT_SUPPORTED, "No encoding is selected.");
    if (!si_has_image(aIn) || !aOut || aOut == aIn) return si_result(PV_INVALID_PARAMETER, "The input holds no image or the output is missing.");
    const SiImage &im = aIn->image;
    uint32_t n = si_line_bytes(im);
    std::vector<uint8_t> pixels((size_t)n * im.height);
    for (uint32_t y = 0; y < im.height; y++) memcpy(&pixels[(size_t)y * n], si_line(im, y), n);
    uLongf length = compressBound(pixels.size());
    std::vector<uint8_t> out(SI_HEADER + length);
    uint32_t header[4] = { 0, (uint32_t)im.pixelType, im.width, im.height };
    memcpy(header, sMagic, 4);
    memcpy(out.data(), header, SI_HEADER);
    if (compress2(out.data() + SI_HEADER, &length, pixels.data(), pixels.size(), Z_BEST_COMPRESSION) != Z_OK) return si_result(PV_GENERIC_ERROR, "The image cannot be compressed.");
    uint32_t total = SI_HEADER + (uint32_t)length;
    if (aOut->attached ? aOut->size < total : aOut->size != total) {
      SiResult *r = aOut->attached ? si_result(PV_BUFFER_TOO_SMALL, "The compressed image does not fit in the output memory.") : aOut->Alloc(total);
      if (r->code != PV_OK) return r;
      delete r;
    }
    memcpy(aOut->data, out.data(), total);
    aOut->payloadType = SI_PAYLOAD_COMPRESSED;
    aOut->compressed.payloadLength = total;
    aOut->blockID = aIn->blockID;
    aOut->timestamp = aIn->timestamp;
    return si_result(PV_OK);
  }
};

static bool si_header(SiBuffer *b, uint32_t *aHeader) {
  if (!b || b->payloadType != SI_PAYLOAD_COMPRESSED || !b->data || b->compressed.payloadLength < SI_HEADER || b->size < b->compressed.payloadLength) return false;
  memcpy(aHeader, b->data, SI_HEADER);
  return memcmp(aHeader, sMagic, 4) == 0;
}

struct SiDecompression : SiFilter {
  SiResult *Execute(SiBuffer *aIn, SiBuffer *aOut) override {
    uint32_t h[4];
    if (!si_header(aIn, h)) return si_result(PV_INVALID_DATA_FORMAT, "The input holds no compressed image.");
    if (aOut == aIn) return si_result(PV_INVALID_PARAMETER, "The output must be another buffer.");
    SiResult *r = si_output(aOut, h[2], h[3], (int)h[1]);
    if (r->code != PV_OK) return r;
    const SiImage &im = aOut->image;
    uint32_t n = si_line_bytes(im);
    std::vector<uint8_t> pixels((size_t)n * im.height);
    uLongf length = pixels.size();
    if (uncompress(pixels.data(), &length, aIn->data + SI_HEADER, aIn->compressed.payloadLength - SI_HEADER) != Z_OK || length != pixels.size()) {
      delete r;
      return si_result(PV_CORRUPTED_DATA, "The compressed image is damaged.");
    }
    for (uint32_t y = 0; y < im.height; y++) memcpy(si_line(im, y), &pixels[(size_t)y * n], n);
    aOut->blockID = aIn->blockID;
    aOut->timestamp = aIn->timestamp;
    return r;
  }
};

static SiFilter *X(void *p) { return si_obj<SiFilter>(p); }
SI_EXPORT void CSharp_delete_IPvFilter(void *p) { delete X(p); }
SI_EXPORT void *CSharp_IPvFilter_Execute(void *p, void *i, void *o) { return X(p)->Execute(B(i), B(o)); }
SI_EXPORT void *CSharp_IPvFilter_GetThreadsPriority(void *p, uint32_t *v) { *v = X(p)->priority; return si_result(PV_OK); }
SI_EXPORT void *CSharp_IPvFilter_SetThreadsPriority(void *p, uint32_t v) { X(p)->priority = v; return si_result(PV_OK); }
SI_EXPORT void CSharp_IPvFilter_ThreadCount_set(void *p, uint32_t v) { X(p)->threads = v; }
SI_EXPORT uint32_t CSharp_IPvFilter_ThreadCount_get(void *p) { return X(p)->threads; }

SI_EXPORT void *CSharp_PvCompressionFilter_SWIGUpcast(void *p) { return static_cast<SiFilter *>(si_obj<SiCompression>(p)); }
SI_EXPORT void *CSharp_new_PvCompressionFilter() { return new SiCompression(); }
SI_EXPORT void CSharp_delete_PvCompressionFilter(void *p) { delete si_obj<SiCompression>(p); }
SI_EXPORT void *CSharp_PvCompressionFilter_Execute(void *p, void *i, void *o) { return CSharp_IPvFilter_Execute(p, i, o); }
SI_EXPORT void *CSharp_PvCompressionFilter_GetThreadsPriority(void *p, uint32_t *v) { return CSharp_IPvFilter_GetThreadsPriority(p, v); }
SI_EXPORT void *CSharp_PvCompressionFilter_SetThreadsPriority(void *p, uint32_t v) { return CSharp_IPvFilter_SetThreadsPriority(p, v); }
SI_EXPORT void CSharp_PvCompressionFilter_ThreadCount_set(void *p, uint32_t v) { CSharp_IPvFilter_ThreadCount_set(p, v); }
SI_EXPORT uint32_t CSharp_PvCompressionFilter_ThreadCount_get(void *p) { return CSharp_IPvFilter_ThreadCount_get(p); }
SI_EXPORT void CSharp_PvCompressionFilter_Encoding_set(void *p, int v) { si_obj<SiCompression>(p)->encoding = v; }
SI_EXPORT int CSharp_PvCompressionFilter_Encoding_get(void *p) { return si_obj<SiCompression>(p)->encoding; }

SI_EXPORT void *CSharp_PvDecompressionFilter_SWIGUpcast(void *p) { return static_cast<SiFilter *>(si_obj<SiDecompression>(p)); }
SI_EXPORT void *CSharp_new_PvDecompressionFilter() { return new SiDecompression(); }
SI_EXPORT void CSharp_delete_PvDecompressionFilter(void *p) { delete si_obj<SiDecompression>(p); }
SI_EXPORT void *CSharp_PvDecompressionFilter_Execute(void *p, void *i, void *o) { return CSharp_IPvFilter_Execute(p, i, o); }
SI_EXPORT void *CSharp_PvDecompressionFilter_GetThreadsPriority(void *p, uint32_t *v) { return CSharp_IPvFilter_GetThreadsPriority(p, v); }
SI_EXPORT void *CSharp_PvDecompressionFilter_SetThreadsPriority(void *p, uint32_t v) { return CSharp_IPvFilter_SetThreadsPriority(p, v); }
SI_EXPORT void CSharp_PvDecompressionFilter_ThreadCount_set(void *p, uint32_t v) { CSharp_IPvFilter_ThreadCount_set(p, v); }
SI_EXPORT uint32_t CSharp_PvDecompressionFilter_ThreadCount_get(void *p) { return CSharp_IPvFilter_ThreadCount_get(p); }
SI_EXPORT int CSharp_PvDecompressionFilter_IsCompressed(void *b) { uint32_t h[4]; return si_header(B(b), h); }
SI_EXPORT void *CSharp_PvDecompressionFilter_GetOutputFormatFor(void *b, int *t, uint32_t *w, uint32_t *hgt) {
  uint32_t h[4];
  *t = 0; *w = *hgt = 0;
  if (!si_header(B(b), h)) return si_result(PV_INVALID_DATA_FORMAT, "The buffer holds no compressed image.");
  *t = (int)h[1]; *w = h[2]; *hgt = h[3];
  return si_result(PV_OK);
}
