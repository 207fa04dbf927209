/*
 * Tests pixel-format conversion: Bayer demosaicing against a 3 x 3 same-colour average computed
 * here, and an RGB filter whose white-balance gains come from an image. It also covers mono to
 * UYVY with the rows reversed, refusal of unsupported pairs, and sparse colour conversion. Each
 * test fills a source buffer through Image and reads the converted bytes straight from the
 * destination's data pointer.
 */
using System;
using Xunit;

public class J19ConvertImagesTests {
  /// <summary>
  /// Allocates a w x h image of the given type and sets data byte i to pixel(i) for every byte of
  /// ImageSize, so multi-byte formats are filled byte by byte, not pixel by pixel.
  /// </summary>
  static unsafe PvBuffer Image(uint w, uint h, PvPixelType type, Func<int, byte> pixel) {
    PvBuffer buffer = new PvBuffer();
    Assert.True(buffer.GetImage().Alloc(w, h, type).IsOK);
    byte* p = buffer.GetDataPointer();
    for (int i = 0; i < buffer.GetImage().ImageSize; i++) p[i] = pixel(i);
    return buffer;
  }

  [Fact]
  public unsafe void BayerImageConvertsToTheRGBInterpolatedFromIt() {
    const int w = 6, h = 4;
    PvBuffer bayer = Image(w, h, PvPixelType.PvPixelBayerRG8, i => (byte)(i * 37 % 251));
    PvBuffer rgb = new PvBuffer();
    // The destination starts at 1 x 1; the width assertion below expects the conversion to give it
    // the source's width of 6.
    rgb.GetImage().Alloc(1, 1, PvPixelType.PvPixelRGB8);
    PvBufferConverter converter = new PvBufferConverter();
    converter.BayerFilter = PvBayerFilterType.PvBayerFilter3X3;
    Assert.True(PvBufferConverter.IsConversionSupported(PvPixelType.PvPixelBayerRG8, PvPixelType.PvPixelRGB8));
    Assert.True(converter.Convert(bayer, ref rgb, true).IsOK);
    Assert.Equal((uint)w, rgb.GetImage().Width);

    byte* src = bayer.GetDataPointer(), dst = rgb.GetDataPointer();
    // Even x and even y give 0, one odd coordinate gives 1, and both odd give 2, so (0,0) is R,
    // (1,0) and (0,1) are G and (1,1) is B.
    Func<int, int, int> colour = (x, y) => (x & 1) + (y & 1);  // R, G, B for RGGB
    for (int y = 0; y < h; y++)
      for (int x = 0; x < w; x++)
        for (int c = 0; c < 3; c++) {
          // For each channel this averages the same-colour sites in the 3 x 3 window, clipped at
          // the image edges; for the site's own colour only the site itself counts. At (0,0), R is
          // the pixel itself, G averages (1,0) and (0,1), and B is (1,1).
          int sum = 0, n = 0;
          for (int j = Math.Max(0, y - 1); j <= Math.Min(h - 1, y + 1); j++)
            for (int i = Math.Max(0, x - 1); i <= Math.Min(w - 1, x + 1); i++)
              if (colour(i, j) == c && (c != colour(x, y) || (i == x && j == y))) { sum += src[j * w + i]; n++; }
          // (sum + n / 2) / n rounds half up: a sum of 5 over n = 2 gives 3.
          Assert.Equal((sum + n / 2) / n, dst[(y * w + x) * 3 + c]);
        }
  }

  [Fact]
  public unsafe void WhiteBalanceFromAnImageSetsTheGainsThatApply() {
    // Every pixel is R 50, G 100, B 200, so gains of 2 for red and 0.5 for blue bring both to
    // green's 100.
    PvBuffer rgb = Image(4, 2, PvPixelType.PvPixelRGB8, i => (byte)(50 << (i % 3)));
    PvBufferConverterRGBFilter filter = new PvBufferConverterRGBFilter();
    Assert.True(filter.WhiteBalance(rgb).IsOK);
    Assert.Equal(2.0, filter.GainR, 6);
    Assert.Equal(0.5, filter.GainB, 6);
    filter.OffsetG = 5;

    PvBufferConverter converter = new PvBufferConverter();
    Assert.True(converter.SetRGBFilter(filter).IsOK);
    PvBuffer bgr = new PvBuffer();
    bgr.GetImage().Alloc(4, 2, PvPixelType.PvPixelBGR8);
    Assert.True(converter.Convert(rgb.GetImage(), ref bgr, false).IsOK);
    byte* p = bgr.GetDataPointer();
    // The output is in BGR order: blue 200 x 0.5 = 100, green 100 + OffsetG 5 = 105, red 50 x 2 =
    // 100. After ResetRGBFilter the raw 200, 100, 50 come through.
    Assert.Equal(new byte[] { 100, 105, 100 }, new byte[] { p[0], p[1], p[2] });
    Assert.True(converter.ResetRGBFilter().IsOK);
    Assert.True(converter.Convert(rgb, ref bgr).IsOK);
    Assert.Equal(new byte[] { 200, 100, 50 }, new byte[] { p[0], p[1], p[2] });
  }

  [Fact]
  public unsafe void MonoFlipsIntoYUVAndUnsupportedPairsAreRefused() {
    PvBuffer mono = Image(2, 2, PvPixelType.PvPixelMono8, i => (byte)(10 * i + 10));
    PvBuffer yuv = new PvBuffer();
    yuv.GetImage().Alloc(2, 2, PvPixelType.PvPixelYUV422_8_UYVY);
    Assert.True(new PvBufferConverter().Convert(mono, ref yuv, false, true).IsOK);
    byte* p = yuv.GetDataPointer();
    // The mono rows 10, 20 and 30, 40 come out as UYVY with neutral chroma 128 and the two rows in
    // reverse order.
    Assert.Equal(new byte[] { 128, 30, 128, 40, 128, 10, 128, 20 }, new ReadOnlySpan<byte>(p, 8).ToArray());

    Assert.False(PvBufferConverter.IsConversionSupported(PvPixelType.PvPixelRGB8, PvPixelType.PvPixelBayerRG8));
    PvBuffer bayer = new PvBuffer();
    bayer.GetImage().Alloc(2, 2, PvPixelType.PvPixelBayerRG8);
    Assert.Equal(eBUSDotNet.PV_NOT_SUPPORTED, new PvBufferConverter().Convert(mono, ref bayer).PvCode);
  }

  [Fact]
  public unsafe void SparseColourImageTakesItsTileColourAtItsWhiteBrightness() {
    PvBuffer sparse = Image(4, 4, PvPixelType.PvPixelSCF1WBWG8, i => 100);
    PvImage rgb = new PvBuffer().GetImage();
    rgb.Alloc(4, 4, PvPixelType.PvPixelRGB8);
    PvTruesenseConverter converter = new PvTruesenseConverter();
    converter.RedGain = 2;
    Assert.True(converter.Convert(sparse.GetImage(), ref rgb).IsOK);
    byte* p = rgb.GetDataPointer();
    // Bytes 15 to 17 are pixel (1,1) of the 4-wide image; red is twice green and blue, matching
    // RedGain 2.
    Assert.Equal(new byte[] { 150, 75, 75 }, new byte[] { p[15], p[16], p[17] });
    Assert.False(PvTruesenseConverter.IsConversionSupported(PvPixelType.PvPixelBayerRG8, PvPixelType.PvPixelRGB8));
  }
}
