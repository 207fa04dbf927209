/*
 * Checks three image tools on small buffers built by hand: the deinterlacer's weave, blend and
 * field-doubling output, the frame-rate stabilizer's timing, and a round trip through compression
 * and decompression.
 */
using System.Threading;
using Xunit;

public class J07ImageFiltersTests {
  /// <summary>
  /// Each row holds one value: row r holds first + 10 r, since i / w is the row index. Mono(3, 2,
  /// 100) gives rows of 100 and 110.
  /// </summary>
  static unsafe PvBuffer Mono(uint w, uint h, int first) {
    PvBuffer buffer = new PvBuffer();
    buffer.GetImage().Alloc(w, h, PvPixelType.PvPixelMono8);
    for (int i = 0; i < w * h; i++) buffer.GetDataPointer()[i] = (byte)(first + i / w * 10);
    return buffer;
  }

  /// <summary>
  /// Reads column 0 of each row at y * Width, which assumes the rows have no padding.
  /// </summary>
  static unsafe int[] FirstColumn(PvBuffer buffer) {
    PvImage image = buffer.GetImage();
    int[] column = new int[image.Height];
    for (int y = 0; y < column.Length; y++) column[y] = buffer.GetDataPointer()[y * image.Width];
    return column;
  }

  [Fact]
  public void FieldsAreWovenBlendedAndDoubled() {
    PvBuffer odd = Mono(3, 2, 0), even = Mono(3, 2, 100), output = new PvBuffer();
    PvDeInterlacer deinterlacer = new PvDeInterlacer();
    Assert.True(deinterlacer.Apply(odd, even, ref output).IsOK);
    // Weaving alternates the rows of the two fields: 0, 100, 10, 110.
    Assert.Equal(new[] { 0, 100, 10, 110 }, FirstColumn(output));
    Assert.True(deinterlacer.ApplyBlending(odd, even, ref output).IsOK);
    // The expected values average each woven row with the next one and keep the last row:
    // (0+100)/2 = 50, (100+10)/2 = 55, (10+110)/2 = 60, then 110.
    Assert.Equal(new[] { 50, 55, 60, 110 }, FirstColumn(output));

    deinterlacer.FieldInversion = true;
    PvBuffer frame = Mono(3, 4, 0);
    // The frame's rows are 0, 10, 20, 30; with FieldInversion the expected 20, 0, 30, 10 puts the
    // rows of the lower half ahead of those of the upper half.
    Assert.True(deinterlacer.Apply(frame, ref output).IsOK);
    Assert.Equal(new[] { 20, 0, 30, 10 }, FirstColumn(output));
    Assert.True(deinterlacer.ApplyEven(frame, ref output).IsOK);
    // ApplyEven keeps the 20 and 30 rows and doubles each: 20, 20, 30, 30.
    Assert.Equal(new[] { 20, 20, 30, 30 }, FirstColumn(output));
    // Fields of different heights, 2 and 3 rows, are refused.
    Assert.Equal(eBUSDotNet.PV_INVALID_PARAMETER, deinterlacer.Apply(odd, Mono(3, 3, 0), ref output).PvCode);
  }

  [Fact]
  public void StabilizerShowsAFrameOncePerPeriodOfTheTarget() {
    PvFPSStabilizer stabilizer = new PvFPSStabilizer();
    // At a target of 5 per second a frame is due every 200 ms: the first call shows one, an
    // immediate second call does not, and after 250 ms one is due again.
    Assert.True(stabilizer.IsTimeToDisplay(5));
    Assert.False(stabilizer.IsTimeToDisplay(5));
    Thread.Sleep(250);
    Assert.True(stabilizer.IsTimeToDisplay(5));
    Assert.InRange(stabilizer.Average, 1u, 4u);
  }

  [Fact]
  public unsafe void CompressedImageDecompressesToTheSameImage() {
    PvBuffer image = new PvBuffer();
    // A row padding of 3 makes each row 27 + 3 = 30 bytes.
    image.GetImage().Alloc(9, 5, PvPixelType.PvPixelRGB8, 3);
    for (int i = 0; i < image.GetImage().ImageSize; i++) image.GetDataPointer()[i] = (byte)(i % 13);
    IPvFilter compression = new PvCompressionFilter();
    PvBuffer compressed = new PvBuffer(), restored = new PvBuffer();
    Assert.True(compression.Execute(image, ref compressed).IsOK);
    Assert.True(PvDecompressionFilter.IsCompressed(compressed));
    // The compressed payload must be smaller than the 135 bytes of pixel data.
    Assert.True(compressed.GetBraverelCompressed().PayloadLength < 9 * 5 * 3);
    PvPixelType type;
    uint width, height;
    Assert.True(PvDecompressionFilter.GetOutputFormatFor(compressed, out type, out width, out height).IsOK);
    Assert.Equal((PvPixelType.PvPixelRGB8, 9u, 5u), (type, width, height));

    IPvFilter decompression = new PvDecompressionFilter();
    Assert.True(decompression.Execute(compressed, ref restored).IsOK);
    // The restored image has no row padding, so row y starts at y * 27 against y * 30 in the
    // source, and only the 27 pixel bytes of each row are compared.
    for (int y = 0; y < 5; y++)
      for (int i = 0; i < 27; i++) Assert.Equal(image.GetDataPointer()[y * 30 + i], restored.GetDataPointer()[y * 27 + i]);
    // Passing an uncompressed image to the decompressor fails with an invalid-data-format code.
    Assert.Equal(eBUSDotNet.PV_INVALID_DATA_FORMAT, decompression.Execute(image, ref restored).PvCode);
  }
}
