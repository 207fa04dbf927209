// Stand-in for the native SDK: pixel conversion (PvBufferConverter, its RGB filter, the sparse
// colour filter converter) and image files (PvBufferWriter). Pixels are decoded
// to RGB at the source's depth, filtered, then encoded; PNG and TIFF go through libpng and libtiff.
#include "buffer.h"
#include <algorithm>
#include <cmath>
#include <cstdio>
#include <png.h>
#include <tiffio.h>
#include <sys/stat.h>

extern SiSwigModule gSwigReceive;
SI_EXPORT void *CSharp_PvImage_Alloc__SWIG_3(void *p, uint32_t w, uint32_t h, int t);
SI_EXPORT void *CSharp_new_PvDecompressionFilter();
SI_EXPORT void CSharp_delete_PvDecompressionFilter(void *p);
SI_EXPORT void *CSharp_PvDecompressionFilter_Execute(void *p, void *i, void *o);

enum Kind { K_MONO, K_BAYER, K_RGB, K_YUV, K_BICOLOR, K_SCF };

// A pixel type the stand-in reads (and, with `dest`, writes): its kind, component depth and layout.
struct Fmt { uint32_t type; Kind kind; int bits; const char *layout; bool dest; };

static const Fmt sFormats[] = {
  { 0x01080001u, K_MONO, 8, "", true }, { 0x01100003u, K_MONO, 10, "", false },
  { 0x01100005u, K_MONO, 12, "", false }, { 0x01100025u, K_MONO, 14, "", false },
  { 0x01100007u, K_MONO, 16, "", true },
  { 0x01080008u, K_BAYER, 8, "GRBG", false }, { 0x01080009u, K_BAYER, 8, "RGGB", false },
  { 0x0108000Au, K_BAYER, 8, "GBRG", false }, { 0x0108000Bu, K_BAYER, 8, "BGGR", false },
  { 0x0110000Cu, K_BAYER, 10, "GRBG", false }, { 0x0110000Du, K_BAYER, 10, "RGGB", false },
  { 0x0110000Eu, K_BAYER, 10, "GBRG", false }, { 0x0110000Fu, K_BAYER, 10, "BGGR", false },
  { 0x01100010u, K_BAYER, 12, "GRBG", false }, { 0x01100011u, K_BAYER, 12, "RGGB", false },
  { 0x01100012u, K_BAYER, 12, "GBRG", false }, { 0x01100013u, K_BAYER, 12, "BGGR", false },
  { 0x0110002Eu, K_BAYER, 16, "GRBG", false }, { 0x0110002Fu, K_BAYER, 16, "RGGB", false },
  { 0x01100030u, K_BAYER, 16, "GBRG", false }, { 0x01100031u, K_BAYER, 16, "BGGR", false },
  { 0x02180014u, K_RGB, 8, "RGB", true }, { 0x02180015u, K_RGB, 8, "BGR", true },
  { 0x02200016u, K_RGB, 8, "RGBA", true }, { 0x02200017u, K_RGB, 8, "BGRA", true },
  { 0x02300018u, K_RGB, 10, "RGB", false }, { 0x02300019u, K_RGB, 10, "BGR", false },
  { 0x0230001Au, K_RGB, 12, "RGB", false }, { 0x0230001Bu, K_RGB, 12, "BGR", false },
  { 0x02300033u, K_RGB, 16, "RGB", true }, { 0x0230004Bu, K_RGB, 16, "BGR", true },
  { 0x0210001Fu, K_YUV, 8, "UYVY", true }, { 0x02100032u, K_YUV, 8, "YUYV", true },
  { 0x0210003Bu, K_YUV, 8, "YUYV", true }, { 0x02100043u, K_YUV, 8, "UYVY", true },
  { 0x021000A5u, K_BICOLOR, 8, "RB", false }, { 0x021000A6u, K_BICOLOR, 8, "BR", false },
  // Sparse colour filter: 2x2 quadrants with white on the diagonal, colours laid out as in Bayer.
  { 0x01080067u, K_SCF, 8, "BGGR", false }, { 0x01100068u, K_SCF, 10, "BGGR", false },
  { 0x0110006Au, K_SCF, 12, "BGGR", false }, { 0x0110006Cu, K_SCF, 14, "BGGR", false },
  { 0x0110006Du, K_SCF, 16, "BGGR", false }, { 0x0108006Eu, K_SCF, 8, "GBRG", false },
  { 0x0110006Fu, K_SCF, 10, "GBRG", false }, { 0x01100071u, K_SCF, 12, "GBRG", false },
  { 0x01100073u, K_SCF, 14, "GBRG", false }, { 0x01100074u, K_SCF, 16, "GBRG", false },
  { 0x01080075u, K_SCF, 8, "GRBG", false }, { 0x01100076u, K_SCF, 10, "GRBG", false },
  { 0x01100078u, K_SCF, 12, "GRBG", false }, { 0x0110007Au, K_SCF, 14, "GRBG", false },
  { 0x0110007Bu, K_SCF, 16, "GRBG", false }, { 0x0108007Cu, K_SCF, 8, "RGGB", false },
  { 0x0110007Du, K_SCF, 10, "RGGB", false }, { 0x0110007Fu, K_SCF, 12, "RGGB", false },
  { 0x01100081u, K_SCF, 14, "RGGB", false }, { 0x01100082u, K_SCF, 16, "RGGB", false },
};

static const Fmt *si_fmt(int aType) {
  for (auto &f : sFormats) if (f.type == (uint32_t)aType) return &f;
  return nullptr;
}

struct SiRGBFilter {
  double gain[3] = { 1.0, 1.0, 1.0 };
  int offset[3] = { 0, 0, 0 };
};

struct SiConverter {
  int threads = 1, priority = 0;
  int bayer = 1;    // PvBayerFilterSimple
  int biColor = 1;  // PvBiColorFilter1X2
  bool filtered = false;
  SiRGBFilter filter;
};

// RGB at the source's component depth, three values a pixel.
struct SiRGB {
  uint32_t w = 0, h = 0;
  int bits = 8;
  std::vector<int32_t> v;
  int32_t &at(uint32_t x, uint32_t y, int c) { return v[((size_t)y * w + x) * 3 + c]; }
};

static int32_t si_sample(const SiImage &im, int bits, uint32_t x, uint32_t y, uint32_t n, uint32_t i) {
  const uint8_t *p = im.Data() + (size_t)y * im.LineSize();
  if (bits <= 8) return p[(size_t)x * n + i];
  size_t k = ((size_t)x * n + i) * 2;
  return p[k] | (p[k + 1] << 8);
}

static int si_channel(char c) { return c == 'R' ? 0 : c == 'G' ? 1 : c == 'B' ? 2 : -1; }

static int32_t si_clamp(int64_t v, int bits) { return (int32_t)(v < 0 ? 0 : v > (1 << bits) - 1 ? (1 << bits) - 1 : v); }

static void si_bayer(const SiImage &im, const Fmt &f, int aFilter, SiRGB &o) {
  auto colour = [&](uint32_t x, uint32_t y) { return si_channel(f.layout[(y & 1) * 2 + (x & 1)]); };
  for (uint32_t y = 0; y < o.h; y++)
    for (uint32_t x = 0; x < o.w; x++) {
      int64_t sum[3] = { 0, 0, 0 }, n[3] = { 0, 0, 0 };
      if (aFilter == 1) {  // simple: the 2x2 cell holding the pixel
        uint32_t cx = std::min(x & ~1u, o.w - 2), cy = std::min(y & ~1u, o.h - 2);
        for (uint32_t j = cy; j < cy + 2; j++)
          for (uint32_t i = cx; i < cx + 2; i++) { sum[colour(i, j)] += si_sample(im, f.bits, i, j, 1, 0); n[colour(i, j)]++; }
      } else {  // 3x3: the pixel's own colour, the others averaged over its neighbours
        for (int j = (int)y - 1; j <= (int)y + 1; j++)
          for (int i = (int)x - 1; i <= (int)x + 1; i++) {
            if (i < 0 || j < 0 || i >= (int)o.w || j >= (int)o.h) continue;
            int c = colour(i, j);
            if (c == colour(x, y) && (i != (int)x || j != (int)y)) continue;
            sum[c] += si_sample(im, f.bits, i, j, 1, 0);
            n[c]++;
          }
      }
      for (int c = 0; c < 3; c++) o.at(x, y, c) = n[c] ? (int32_t)((sum[c] + n[c] / 2) / n[c]) : 0;
    }
}

static void si_yuv_to_rgb(int32_t y, int32_t u, int32_t v, int32_t *out) {
  double r = y + 1.402 * (v - 128), g = y - 0.344136 * (u - 128) - 0.714136 * (v - 128), b = y + 1.772 * (u - 128);
  out[0] = si_clamp(lround(r), 8); out[1] = si_clamp(lround(g), 8); out[2] = si_clamp(lround(b), 8);
}

// Decodes any supported source but the sparse colour filter ones into RGB.
static uint32_t si_decode(const SiImage &im, const SiConverter &cv, SiRGB &o) {
  const Fmt *f = si_fmt(im.pixelType);
  if (!f || f->kind == K_SCF) return PV_NOT_SUPPORTED;
  if (!im.buffer || !im.Data() || im.buffer->size < im.ImageSize()) return PV_INVALID_PARAMETER;
  if (f->kind == K_BAYER && (im.width < 2 || im.height < 2)) return PV_INVALID_PARAMETER;
  if (f->kind == K_YUV && im.width % 2) return PV_INVALID_PARAMETER;
  o.w = im.width; o.h = im.height; o.bits = f->bits;
  o.v.assign((size_t)o.w * o.h * 3, 0);
  if (f->kind == K_BAYER) { si_bayer(im, *f, cv.bayer, o); return PV_OK; }
  uint32_t n = (uint32_t)strlen(f->layout);
  for (uint32_t y = 0; y < o.h; y++)
    for (uint32_t x = 0; x < o.w; x++) {
      if (f->kind == K_MONO) {
        o.at(x, y, 0) = o.at(x, y, 1) = o.at(x, y, 2) = si_sample(im, f->bits, x, y, 1, 0);
      } else if (f->kind == K_RGB) {
        for (uint32_t i = 0; i < 3; i++) o.at(x, y, si_channel(f->layout[i])) = si_sample(im, f->bits, x, y, n, i);
      } else if (f->kind == K_YUV) {
        const uint8_t *p = im.Data() + (size_t)y * im.LineSize() + (x & ~1u) * 2;
        int32_t luma = f->layout[0] == 'U' ? p[(x & 1) * 2 + 1] : p[(x & 1) * 2];
        int32_t u = f->layout[0] == 'U' ? p[0] : p[1], v = f->layout[0] == 'U' ? p[2] : p[3];
        si_yuv_to_rgb(luma, u, v, &o.at(x, y, 0));
      } else {  // bi-colour: green and one of red or blue a pixel, the other taken from the line
        int own = si_channel(f->layout[x & 1]), other = 2 - own;
        o.at(x, y, 1) = si_sample(im, 8, x, y, 2, 1);
        o.at(x, y, own) = si_sample(im, 8, x, y, 2, 0);
        // 1X2: the next pixel on the line (the previous one at its end); 1X3: both neighbours
        int64_t sum = 0, k = 0;
        for (int i : { (int)x - 1, (int)x + 1 }) {
          if (i < 0 || i >= (int)o.w || (cv.biColor == 1 && i < (int)x && x + 1 < o.w)) continue;
          sum += si_sample(im, 8, i, y, 2, 0);
          k++;
        }
        o.at(x, y, other) = k ? (int32_t)((sum + k / 2) / k) : 0;
      }
    }
  return PV_OK;
}

static void si_apply_filter(const SiRGBFilter &f, SiRGB &o) {
  for (size_t i = 0; i < o.v.size(); i++) {
    int c = (int)(i % 3);
    o.v[i] = si_clamp(llround(o.v[i] * f.gain[c]) + ((int64_t)f.offset[c] << (o.bits - 8)), o.bits);
  }
}

static void si_store(uint8_t *p, int bits, int32_t v) {
  if (bits == 8) *p = (uint8_t)v;
  else { p[0] = (uint8_t)(v & 0xFF); p[1] = (uint8_t)(v >> 8); }
}

static int32_t si_scale(int32_t v, int from, int to) { return from >= to ? v >> (from - to) : v << (to - from); }

static void si_encode(SiRGB &o, SiImage &d, bool aFlipY) {
  const Fmt *f = si_fmt(d.pixelType);
  uint32_t n = (uint32_t)strlen(f->layout), step = f->bits / 8;
  for (uint32_t y = 0; y < o.h; y++) {
    uint8_t *line = d.Data() + (size_t)(aFlipY ? o.h - 1 - y : y) * d.LineSize();
    for (uint32_t x = 0; x < o.w; x++) {
      int32_t *rgb = &o.at(x, y, 0);
      if (f->kind == K_MONO) {
        int32_t luma = (int32_t)((299LL * rgb[0] + 587LL * rgb[1] + 114LL * rgb[2] + 500) / 1000);
        si_store(line + x * step, f->bits, si_scale(luma, o.bits, f->bits));
      } else if (f->kind == K_RGB) {
        for (uint32_t i = 0; i < n; i++) {
          int c = si_channel(f->layout[i]);
          si_store(line + (x * n + i) * step, f->bits, c < 0 ? (1 << f->bits) - 1 : si_scale(rgb[c], o.bits, f->bits));
        }
      } else if ((x & 1) == 0) {  // YUV 4:2:2: a luma each, chroma from the pair's mean
        uint32_t x1 = std::min(x + 1, o.w - 1);
        double m[3], luma[2];
        for (int c = 0; c < 3; c++) m[c] = (si_scale(rgb[c], o.bits, 8) + si_scale(o.at(x1, y, c), o.bits, 8)) / 2.0;
        for (int k = 0; k < 2; k++) {
          int32_t *q = &o.at(k ? x1 : x, y, 0);
          luma[k] = 0.299 * si_scale(q[0], o.bits, 8) + 0.587 * si_scale(q[1], o.bits, 8) + 0.114 * si_scale(q[2], o.bits, 8);
        }
        int32_t u = si_clamp(lround(-0.168736 * m[0] - 0.331264 * m[1] + 0.5 * m[2] + 128), 8);
        int32_t v = si_clamp(lround(0.5 * m[0] - 0.418688 * m[1] - 0.081312 * m[2] + 128), 8);
        int32_t y0 = si_clamp(lround(luma[0]), 8), y1 = si_clamp(lround(luma[1]), 8);
        uint8_t *p = line + x * 2;
        uint8_t uyvy[4] = { (uint8_t)u, (uint8_t)y0, (uint8_t)v, (uint8_t)y1 }, yuyv[4] = { (uint8_t)y0, (uint8_t)u, (uint8_t)y1, (uint8_t)v };
        memcpy(p, f->layout[0] == 'U' ? uyvy : yuyv, x + 1 < o.w ? 4 : 2);
      }
    }
  }
}

static bool si_supported(int aSource, int aDestination, bool aSparse) {
  const Fmt *s = si_fmt(aSource), *d = si_fmt(aDestination);
  return s && d && d->dest && ((s->kind == K_SCF) == aSparse);
}

// Makes the destination image hold aW x aH pixels of its own pixel type.
static uint32_t si_destination(SiImage &d, uint32_t aW, uint32_t aH, bool aRealloc, std::string &aWhy) {
  if (d.width == aW && d.height == aH && d.Data() && d.buffer->size >= d.ImageSize()) return PV_OK;
  if (!aRealloc) { aWhy = "The destination image does not match the source and may not be reallocated."; return PV_BUFFER_TOO_SMALL; }
  SiResult *r = (SiResult *)CSharp_PvImage_Alloc__SWIG_3(&d, aW, aH, d.pixelType);
  uint32_t code = r->code;
  delete r;
  if (code != PV_OK) aWhy = "The destination image cannot be allocated.";
  return code;
}

static SiResult *si_convert(SiConverter *cv, SiImage *s, SiBuffer *dst, bool aRealloc, bool aFlipY) {
  if (!s || !dst) return si_result(PV_INVALID_PARAMETER, "No source or destination was given.");
  if (dst->payloadType != SI_PAYLOAD_IMAGE) return si_result(PV_INVALID_PARAMETER, "The destination does not hold an image.");
  if (!si_supported(s->pixelType, dst->image.pixelType, false)) return si_result(PV_NOT_SUPPORTED, "The conversion between these pixel types is not supported.");
  SiRGB o;
  uint32_t code = si_decode(*s, *cv, o);
  if (code != PV_OK) return si_result(code, "The source image cannot be read.");
  std::string why;
  if ((code = si_destination(dst->image, o.w, o.h, aRealloc, why)) != PV_OK) return si_result(code, why);
  if (cv->filtered) si_apply_filter(cv->filter, o);
  si_encode(o, dst->image, aFlipY);
  return si_result(PV_OK);
}

static SiImage *si_image_of(void *aBuffer) {
  SiBuffer *b = si_obj<SiBuffer>(aBuffer);
  return b && b->payloadType == SI_PAYLOAD_IMAGE ? &b->image : nullptr;
}

static SiConverter *CV(void *p) { return si_obj<SiConverter>(p); }

// PvBufferConverter
SI_EXPORT void *CSharp_new_PvBufferConverter__SWIG_0(int n) { SiConverter *c = new SiConverter(); c->threads = n; return c; }
SI_EXPORT void *CSharp_new_PvBufferConverter__SWIG_1() { return new SiConverter(); }
SI_EXPORT void CSharp_delete_PvBufferConverter(void *p) { delete CV(p); }
SI_EXPORT int CSharp_PvBufferConverter_IsConversionSupported(int s, int d) { return si_supported(s, d, false); }
SI_EXPORT void *CSharp_PvBufferConverter_Convert__SWIG_0(void *p, void *s, void *d, int r, int f) { return si_convert(CV(p), si_image_of(s), si_obj<SiBuffer>(d), r, f); }
SI_EXPORT void *CSharp_PvBufferConverter_Convert__SWIG_1(void *p, void *s, void *d, int r) { return si_convert(CV(p), si_image_of(s), si_obj<SiBuffer>(d), r, false); }
SI_EXPORT void *CSharp_PvBufferConverter_Convert__SWIG_2(void *p, void *s, void *d) { return si_convert(CV(p), si_image_of(s), si_obj<SiBuffer>(d), true, false); }
SI_EXPORT void *CSharp_PvBufferConverter_Convert__SWIG_3(void *p, void *s, void *d, int r, int f) { return si_convert(CV(p), si_obj<SiImage>(s), si_obj<SiBuffer>(d), r, f); }
SI_EXPORT void *CSharp_PvBufferConverter_Convert__SWIG_4(void *p, void *s, void *d, int r) { return si_convert(CV(p), si_obj<SiImage>(s), si_obj<SiBuffer>(d), r, false); }
SI_EXPORT void *CSharp_PvBufferConverter_Convert__SWIG_5(void *p, void *s, void *d) { return si_convert(CV(p), si_obj<SiImage>(s), si_obj<SiBuffer>(d), true, false); }
SI_EXPORT int CSharp_PvBufferConverter_GetBiColorFilter(void *p) { return CV(p)->biColor; }
SI_EXPORT void *CSharp_PvBufferConverter_SetBiColorFilter(void *p, int v) {
  if (v != 1 && v != 2) return si_result(PV_INVALID_PARAMETER, "Unknown bi-colour filter.");
  CV(p)->biColor = v;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvBufferConverter_ResetRGBFilter(void *p) { CV(p)->filtered = false; CV(p)->filter = SiRGBFilter(); return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvBufferConverter_SetRGBFilter(void *p, void *f) {
  if (!f) { gSwigReceive.ArgumentNull("PvBufferConverterRGBFilter & type is null", "aFilter"); return nullptr; }
  CV(p)->filter = *si_obj<SiRGBFilter>(f);
  CV(p)->filtered = true;
  return si_result(PV_OK);
}
SI_EXPORT void CSharp_PvBufferConverter_BayerFilter_set(void *p, int v) { if (v == 1 || v == 2) CV(p)->bayer = v; }
SI_EXPORT int CSharp_PvBufferConverter_BayerFilter_get(void *p) { return CV(p)->bayer; }
SI_EXPORT void CSharp_PvBufferConverter_ConversionThreadsPriority_set(void *p, int v) { CV(p)->priority = v; }
SI_EXPORT int CSharp_PvBufferConverter_ConversionThreadsPriority_get(void *p) { return CV(p)->priority; }

// PvBufferConverterRGBFilter
static SiRGBFilter *F(void *p) { return si_obj<SiRGBFilter>(p); }
SI_EXPORT void *CSharp_new_PvBufferConverterRGBFilter() { return new SiRGBFilter(); }
SI_EXPORT void CSharp_delete_PvBufferConverterRGBFilter(void *p) { delete F(p); }
SI_EXPORT void CSharp_PvBufferConverterRGBFilter_Reset(void *p) { *F(p) = SiRGBFilter(); }
// Gains that bring red and blue to green's mean over the image; offsets cleared.
SI_EXPORT void *CSharp_PvBufferConverterRGBFilter_WhiteBalance(void *p, void *b) {
  SiImage *im = si_image_of(b);
  SiConverter cv;
  SiRGB o;
  uint32_t code = im ? si_decode(*im, cv, o) : PV_INVALID_PARAMETER;
  if (code != PV_OK) return si_result(code, "The image cannot be read.");
  double sum[3] = { 0, 0, 0 };
  for (size_t i = 0; i < o.v.size(); i++) sum[i % 3] += o.v[i];
  if (sum[0] == 0 || sum[1] == 0 || sum[2] == 0) return si_result(PV_INVALID_DATA_FORMAT, "A colour channel of the image is black.");
  *F(p) = SiRGBFilter();
  F(p)->gain[0] = sum[1] / sum[0];
  F(p)->gain[2] = sum[1] / sum[2];
  return si_result(PV_OK);
}
SI_EXPORT void CSharp_PvBufferConverterRGBFilter_GainR_set(void *p, double v) { F(p)->gain[0] = v; }
SI_EXPORT double CSharp_PvBufferConverterRGBFilter_GainR_get(void *p) { return F(p)->gain[0]; }
SI_EXPORT void CSharp_PvBufferConverterRGBFilter_GainG_set(void *p, double v) { F(p)->gain[1] = v; }
SI_EXPORT double CSharp_PvBufferConverterRGBFilter_GainG_get(void *p) { return F(p)->gain[1]; }
SI_EXPORT void CSharp_PvBufferConverterRGBFilter_GainB_set(void *p, double v) { F(p)->gain[2] = v; }
SI_EXPORT double CSharp_PvBufferConverterRGBFilter_GainB_get(void *p) { return F(p)->gain[2]; }
SI_EXPORT void CSharp_PvBufferConverterRGBFilter_OffsetR_set(void *p, int v) { F(p)->offset[0] = v; }
SI_EXPORT int CSharp_PvBufferConverterRGBFilter_OffsetR_get(void *p) { return F(p)->offset[0]; }
SI_EXPORT void CSharp_PvBufferConverterRGBFilter_OffsetG_set(void *p, int v) { F(p)->offset[1] = v; }
SI_EXPORT int CSharp_PvBufferConverterRGBFilter_OffsetG_get(void *p) { return F(p)->offset[1]; }
SI_EXPORT void CSharp_PvBufferConverterRGBFilter_OffsetB_set(void *p, int v) { F(p)->offset[2] = v; }
SI_EXPORT int CSharp_PvBufferConverterRGBFilter_OffsetB_get(void *p) { return F(p)->offset[2]; }

// PvTruesenseConverter: sparse colour filter images (half white pixels) to colour. Each pixel
// takes the colour of the 4x4 tile holding it (mean red, green and blue samples, less the dark
// floor, times their gains) at the brightness of its white value (its own, or its white
// neighbours' mean), times the pan and global gains. The sharpening and noise settings are held.
struct SiTruesense {
  int darkFloor = 0;
  float gain[3] = { 1, 1, 1 }, pan = 1, global = 1, sharpen = 0, maxSharpen = 0, highNoise = 0, lowNoise = 0;
};

static uint32_t si_sparse(const SiTruesense &t, const SiImage &im, SiRGB &o) {
  const Fmt *f = si_fmt(im.pixelType);
  if (!im.buffer || !im.Data() || im.buffer->size < im.ImageSize() || im.width < 4 || im.height < 4) return PV_INVALID_PARAMETER;
  o.w = im.width; o.h = im.height; o.bits = f->bits;
  o.v.assign((size_t)o.w * o.h * 3, 0);
  auto colour = [&](uint32_t x, uint32_t y) { return (x + y) % 2 == 0 ? -1 : si_channel(f->layout[((y >> 1) & 1) * 2 + ((x >> 1) & 1)]); };
  auto value = [&](uint32_t x, uint32_t y) { return std::max(0, si_sample(im, f->bits, x, y, 1, 0) - t.darkFloor); };
  for (uint32_t y = 0; y < o.h; y++)
    for (uint32_t x = 0; x < o.w; x++) {
      double sum[3] = { 0, 0, 0 }, n[3] = { 0, 0, 0 }, white = 0, k = 0;
      uint32_t tx = std::min(x & ~3u, o.w - 4), ty = std::min(y & ~3u, o.h - 4);
      for (uint32_t j = ty; j < ty + 4; j++)
        for (uint32_t i = tx; i < tx + 4; i++) if (colour(i, j) >= 0) { sum[colour(i, j)] += value(i, j); n[colour(i, j)]++; }
      if (colour(x, y) < 0) { white = value(x, y); k = 1; }
      else for (int d = 0; d < 4; d++) {
        int i = (int)x + (d == 0) - (d == 1), j = (int)y + (d == 2) - (d == 3);
        if (i >= 0 && j >= 0 && i < (int)o.w && j < (int)o.h) { white += value(i, j); k++; }
      }
      white = white / k * t.pan;
      double c[3], luma = 0;
      for (int i = 0; i < 3; i++) { c[i] = n[i] ? sum[i] / n[i] * t.gain[i] : 0; luma += c[i] / 3; }
      for (int i = 0; i < 3; i++) o.at(x, y, i) = si_clamp(llround((luma > 0 ? c[i] * white / luma : white) * t.global), o.bits);
    }
  return PV_OK;
}

static SiResult *si_truesense(SiTruesense *t, SiImage *s, SiImage *d, bool aRealloc) {
  if (!s || !d) return si_result(PV_INVALID_PARAMETER, "No source or destination was given.");
  if (!si_supported(s->pixelType, d->pixelType, true)) return si_result(PV_NOT_SUPPORTED, "The conversion between these pixel types is not supported.");
  SiRGB o;
  uint32_t code = si_sparse(*t, *s, o);
  if (code != PV_OK) return si_result(code, "The source image cannot be read.");
  std::string why;
  if ((code = si_destination(*d, o.w, o.h, aRealloc, why)) != PV_OK) return si_result(code, why);
  si_encode(o, *d, false);
  return si_result(PV_OK);
}

static SiTruesense *T(void *p) { return si_obj<SiTruesense>(p); }
SI_EXPORT void *CSharp_new_PvTruesenseConverter() { return new SiTruesense(); }
SI_EXPORT void CSharp_delete_PvTruesenseConverter(void *p) { delete T(p); }
SI_EXPORT int CSharp_PvTruesenseConverter_IsConversionSupported(int s, int d) { return si_supported(s, d, true); }
SI_EXPORT void *CSharp_PvTruesenseConverter_Convert__SWIG_0(void *p, void *s, void *d, int r) { return si_truesense(T(p), si_obj<SiImage>(s), si_obj<SiImage>(d), r); }
SI_EXPORT void *CSharp_PvTruesenseConverter_Convert__SWIG_1(void *p, void *s, void *d) { return si_truesense(T(p), si_obj<SiImage>(s), si_obj<SiImage>(d), true); }
SI_EXPORT void CSharp_PvTruesenseConverter_DarkFloor_set(void *p, int v) { T(p)->darkFloor = v; }
SI_EXPORT int CSharp_PvTruesenseConverter_DarkFloor_get(void *p) { return T(p)->darkFloor; }
SI_EXPORT void CSharp_PvTruesenseConverter_RedGain_set(void *p, float v) { T(p)->gain[0] = v; }
SI_EXPORT float CSharp_PvTruesenseConverter_RedGain_get(void *p) { return T(p)->gain[0]; }
SI_EXPORT void CSharp_PvTruesenseConverter_GreenGain_set(void *p, float v) { T(p)->gain[1] = v; }
SI_EXPORT float CSharp_PvTruesenseConverter_GreenGain_get(void *p) { return T(p)->gain[1]; }
SI_EXPORT void CSharp_PvTruesenseConverter_BlueGain_set(void *p, float v) { T(p)->gain[2] = v; }
SI_EXPORT float CSharp_PvTruesenseConverter_BlueGain_get(void *p) { return T(p)->gain[2]; }
SI_EXPORT void CSharp_PvTruesenseConverter_PanGain_set(void *p, float v) { T(p)->pan = v; }
SI_EXPORT float CSharp_PvTruesenseConverter_PanGain_get(void *p) { return T(p)->pan; }
SI_EXPORT void CSharp_PvTruesenseConverter_GlobalGain_set(void *p, float v) { T(p)->global = v; }
SI_EXPORT float CSharp_PvTruesenseConverter_GlobalGain_get(void *p) { return T(p)->global; }
SI_EXPORT void CSharp_PvTruesenseConverter_SharpenParam_set(void *p, float v) { T(p)->sharpen = v; }
SI_EXPORT float CSharp_PvTruesenseConverter_SharpenParam_get(void *p) { return T(p)->sharpen; }
SI_EXPORT void CSharp_PvTruesenseConverter_MaxSharpen_set(void *p, float v) { T(p)->maxSharpen = v; }
SI_EXPORT float CSharp_PvTruesenseConverter_MaxSharpen_get(void *p) { return T(p)->maxSharpen; }
SI_EXPORT void CSharp_PvTruesenseConverter_HighLumaNoise_set(void *p, float v) { T(p)->highNoise = v; }
SI_EXPORT float CSharp_PvTruesenseConverter_HighLumaNoise_get(void *p) { return T(p)->highNoise; }
SI_EXPORT void CSharp_PvTruesenseConverter_LowLumaNoise_set(void *p, float v) { T(p)->lowNoise = v; }
SI_EXPORT float CSharp_PvTruesenseConverter_LowLumaNoise_get(void *p) { return T(p)->lowNoise; }

// PvBufferWriter: raw bytes as they are (PTC raw decompresses a compressed buffer first); BMP
// (24-bit, written here), PNG and TIFF of the image, converted first through the writer's converter
// to Mono8, Mono16 or RGB8 as the format needs.
struct SiWriter {
  SiConverter converter;
};

enum { SI_BMP = 0, SI_RAW = 1, SI_TIFF = 2, SI_PNG = 3, SI_PTC_RAW = 4 };

static uint32_t si_write_bmp(const SiImage &im, FILE *fp) {
  uint32_t row = (im.width * 3 + 3) & ~3u, size = 54 + row * im.height;
  uint8_t h[54] = { 'B', 'M' };
  auto put = [&](int at, uint32_t v, int n) { for (int i = 0; i < n; i++) h[at + i] = (uint8_t)(v >> (8 * i)); };
  put(2, size, 4); put(10, 54, 4); put(14, 40, 4); put(18, im.width, 4); put(22, im.height, 4);
  put(26, 1, 2); put(28, 24, 2); put(34, row * im.height, 4); put(38, 2835, 4); put(42, 2835, 4);
  bool ok = fwrite(h, 1, 54, fp) == 54;
  std::vector<uint8_t> line(row, 0);
  for (uint32_t y = im.height; ok && y-- > 0;) {  // bottom-up
    memcpy(line.data(), im.Data() + (size_t)y * im.LineSize(), im.width * 3);
    ok = fwrite(line.data(), 1, row, fp) == row;
  }
  return ok ? PV_OK : PV_FILE_ERROR;
}

static uint32_t si_write_png(const SiImage &im, const char *aPath) {
  png_image p;
  memset(&p, 0, sizeof p);
  p.version = PNG_IMAGE_VERSION;
  p.width = im.width;
  p.height = im.height;
  bool wide = si_fmt(im.pixelType)->bits == 16;
  p.format = (si_fmt(im.pixelType)->kind == K_MONO ? PNG_FORMAT_GRAY : PNG_FORMAT_RGB) | (wide ? PNG_FORMAT_FLAG_LINEAR : 0);
  int ok = png_image_write_to_file(&p, aPath, 0, im.Data(), (png_int_32)(im.LineSize() / (wide ? 2 : 1)), nullptr);
  png_image_free(&p);
  return ok ? PV_OK : PV_CANNOT_OPEN_FILE;
}

static uint32_t si_write_tiff(const SiImage &im, const char *aPath) {
  TIFFSetErrorHandler(nullptr);
  TIFFSetWarningHandler(nullptr);
  TIFF *t = TIFFOpen(aPath, "w");
  if (!t) return PV_CANNOT_OPEN_FILE;
  const Fmt *f = si_fmt(im.pixelType);
  int samples = f->kind == K_MONO ? 1 : 3;
  TIFFSetField(t, TIFFTAG_IMAGEWIDTH, im.width);
  TIFFSetField(t, TIFFTAG_IMAGELENGTH, im.height);
  TIFFSetField(t, TIFFTAG_SAMPLESPERPIXEL, samples);
  TIFFSetField(t, TIFFTAG_BITSPERSAMPLE, f->bits);
  TIFFSetField(t, TIFFTAG_PHOTOMETRIC, samples == 1 ? PHOTOMETRIC_MINISBLACK : PHOTOMETRIC_RGB);
  TIFFSetField(t, TIFFTAG_PLANARCONFIG, PLANARCONFIG_CONTIG);
  TIFFSetField(t, TIFFTAG_COMPRESSION, COMPRESSION_NONE);
  TIFFSetField(t, TIFFTAG_ROWSPERSTRIP, im.height);
  bool ok = true;
  for (uint32_t y = 0; ok && y < im.height; y++) ok = TIFFWriteScanline(t, im.Data() + (size_t)y * im.LineSize(), y, 0) == 1;
  TIFFClose(t);
  return ok ? PV_OK : PV_FILE_ERROR;
}

static uint32_t si_write_raw(SiBuffer *b, FILE *fp) {
  const uint8_t *data = b->data;
  uint64_t n = b->payloadType == SI_PAYLOAD_IMAGE ? b->image.ImageSize() : b->payloadType == SI_PAYLOAD_RAWDATA ? b->raw.payloadLength
    : b->payloadType == SI_PAYLOAD_COMPRESSED ? b->compressed.payloadLength : b->size;
  if (!data || n > b->size) return PV_INVALID_PARAMETER;
  return fwrite(data, 1, n, fp) == n ? PV_OK : PV_FILE_ERROR;
}

static SiResult *si_write_file(SiWriter *w, SiBuffer *b, const char16_t *aName, int aType, uint32_t *aWritten) {
  if (aWritten) *aWritten = 0;
  if (!aName) { gSwigReceive.ArgumentNull("null string", "aFilename"); return nullptr; }
  if (!b) return si_result(PV_INVALID_PARAMETER, "No buffer was given.");
  if (aType < SI_BMP || aType > SI_PTC_RAW) return si_result(PV_INVALID_PARAMETER, "Unknown file format.");
  std::string path = si_a(si_w(aName));
  SiBuffer converted;
  SiImage *im = &b->image;
  if (aType == SI_PTC_RAW && b->payloadType == SI_PAYLOAD_COMPRESSED) {
    void *f = CSharp_new_PvDecompressionFilter();
    SiResult *r = (SiResult *)CSharp_PvDecompressionFilter_Execute(f, b, &converted);
    CSharp_delete_PvDecompressionFilter(f);
    if (r->code != PV_OK) return r;
    delete r;
    b = &converted;
  }
  if (aType == SI_BMP || aType == SI_PNG || aType == SI_TIFF) {
    if (b->payloadType != SI_PAYLOAD_IMAGE) return si_result(PV_INVALID_PARAMETER, "The buffer does not hold an image.");
    const Fmt *f = si_fmt(im->pixelType);
    int want = aType == SI_BMP ? 0x02180015 : !f || f->kind != K_MONO ? 0x02180014 : f->bits == 8 ? 0x01080001 : 0x01100007;
    if (im->pixelType != want || im->paddingX) {
      converted.image.pixelType = want;
      SiResult *r = si_convert(&w->converter, im, &converted, true, false);
      if (r->code != PV_OK) return r;
      delete r;
      im = &converted.image;
    }
  }
  uint32_t code;
  if (aType == SI_PNG) code = si_write_png(*im, path.c_str());
  else if (aType == SI_TIFF) code = si_write_tiff(*im, path.c_str());
  else {
    FILE *fp = fopen(path.c_str(), "wb");
    if (!fp) return si_result(PV_CANNOT_OPEN_FILE, "The file cannot be opened for writing: " + path);
    code = aType == SI_BMP ? si_write_bmp(*im, fp) : si_write_raw(b, fp);
    if (fclose(fp) != 0 && code == PV_OK) code = PV_FILE_ERROR;
  }
  if (code != PV_OK) return si_result(code, "The file cannot be written: " + path);
  struct stat st;
  if (aWritten && stat(path.c_str(), &st) == 0) *aWritten = (uint32_t)st.st_size;
  return si_result(PV_OK);
}

static SiWriter *W(void *p) { return si_obj<SiWriter>(p); }
SI_EXPORT void *CSharp_new_PvBufferWriter() { return new SiWriter(); }
SI_EXPORT void CSharp_delete_PvBufferWriter(void *p) { delete W(p); }
SI_EXPORT void *CSharp_PvBufferWriter_Store__SWIG_0(void *p, void *b, const char16_t *n, int t, uint32_t *w) { return si_write_file(W(p), si_obj<SiBuffer>(b), n, t, w); }
SI_EXPORT void *CSharp_PvBufferWriter_Store__SWIG_1(void *p, void *b, const char16_t *n, int t) { return si_write_file(W(p), si_obj<SiBuffer>(b), n, t, nullptr); }
SI_EXPORT void *CSharp_PvBufferWriter_Store__SWIG_2(void *p, void *b, const char16_t *n) { return si_write_file(W(p), si_obj<SiBuffer>(b), n, SI_BMP, nullptr); }
SI_EXPORT void *CSharp_PvBufferWriter_Converter_get(void *p) { return &W(p)->converter; }
