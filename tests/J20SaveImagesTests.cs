/*
 * Writes buffers to PNG, BMP, raw and TIFF files and checks the bytes that land on disk. PNG
 * output is decoded by ReadPng and compared with what the writer's own Converter makes from the
 * same Bayer buffer. The other formats are checked at fixed offsets. Each file gets a fresh
 * temporary name and is deleted afterwards.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

public class J20SaveImagesTests {
  // A small PNG reader for 8-bit grey and RGB: IDAT inflated, then each line unfiltered.
  static byte[] ReadPng(string path, out int width, out int height, out int channels) {
    byte[] f = File.ReadAllBytes(path);
    MemoryStream idat = new MemoryStream();
    width = height = channels = 0;
    // Chunks start after the 8-byte signature. Each chunk is a 4-byte big-endian length, a 4-byte
    // type, the data and a 4-byte CRC, hence the step of 12 + length.
    for (int at = 8; at < f.Length;) {
      int length = BinaryPrimitives.ReadInt32BigEndian(f.AsSpan(at));
      string type = Encoding.ASCII.GetString(f, at + 4, 4);
      if (type == "IHDR") {
        width = BinaryPrimitives.ReadInt32BigEndian(f.AsSpan(at + 8));
        height = BinaryPrimitives.ReadInt32BigEndian(f.AsSpan(at + 12));
        // IHDR data starts at at + 8: width and height, then bit depth, which must be 8, then
        // colour type. Colour type 2 means RGB; any other value is read as one grey channel.
        Assert.Equal(8, f[at + 16]);
        channels = f[at + 17] == 2 ? 3 : 1;
      }
      if (type == "IDAT") idat.Write(f, at + 8, length);
      at += 12 + length;
    }
    idat.Position = 0;
    MemoryStream inflated = new MemoryStream();
    new ZLibStream(idat, CompressionMode.Decompress).CopyTo(inflated);
    byte[] z = inflated.ToArray();
    int stride = width * channels;
    byte[] px = new byte[stride * height];
    for (int y = 0; y < height; y++)
      for (int i = 0; i < stride; i++) {
        // a, b and c are the left, upper and upper-left bytes of the same channel. They are taken
        // from output that is already unfiltered, and are 0 off the image.
        int a = i >= channels ? px[y * stride + i - channels] : 0, b = y > 0 ? px[(y - 1) * stride + i] : 0;
        int c = i >= channels && y > 0 ? px[(y - 1) * stride + i - channels] : 0;
        int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
        // Each inflated line is one filter byte followed by stride bytes, so line y starts at y *
        // (stride + 1). Filters 1 to 4 are Sub, Up, Average and Paeth; any other value adds
        // nothing.
        int filter = z[y * (stride + 1)];
        int predicted = filter == 1 ? a : filter == 2 ? b : filter == 3 ? (a + b) / 2 : filter == 4 ? (pa <= pb && pa <= pc ? a : pb <= pc ? b : c) : 0;
        px[y * stride + i] = (byte)(z[y * (stride + 1) + 1 + i] + predicted);
      }
    return px;
  }

  static unsafe PvBuffer Bayer(uint w, uint h) {
    PvBuffer buffer = new PvBuffer();
    buffer.GetImage().Alloc(w, h, PvPixelType.PvPixelBayerGB8);
    // Byte i gets i * 53 % 256, so horizontal neighbours differ by 53.
    for (int i = 0; i < w * h; i++) buffer.GetDataPointer()[i] = (byte)(i * 53 % 256);
    return buffer;
  }

  [Fact]
  public unsafe void PngOfABayerImageReadsBackAsItsConvertedPixels() {
    string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
    PvBuffer bayer = Bayer(7, 5);
    PvBufferWriter writer = new PvBufferWriter();
    uint written;
    Assert.True(writer.Store(bayer, path, PvBufferFormatType.PvBufferFormatPNG, out written).IsOK);
    // The count reported through written must equal the file's size on disk.
    Assert.Equal(new FileInfo(path).Length, written);

    PvBuffer rgb = new PvBuffer();
    rgb.GetImage().Alloc(7, 5, PvPixelType.PvPixelRGB8);
    // The PNG is expected to hold the writer's own Bayer-to-RGB conversion, so that conversion is
    // run here to get the reference pixels.
    Assert.True(writer.Converter.Convert(bayer, ref rgb).IsOK);
    int width, height, channels;
    byte[] png = ReadPng(path, out width, out height, out channels);
    Assert.Equal((7, 5, 3), (width, height, channels));
    Assert.Equal(new ReadOnlySpan<byte>(rgb.GetDataPointer(), 7 * 5 * 3).ToArray(), png);
    File.Delete(path);
  }

  [Fact]
  public unsafe void BmpRawAndTiffFilesHoldTheImage() {
    string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    PvBuffer mono = new PvBuffer();
    mono.GetImage().Alloc(3, 2, PvPixelType.PvPixelMono8);
    for (int i = 0; i < 6; i++) mono.GetDataPointer()[i] = (byte)(40 * i);
    PvBufferWriter writer = new PvBufferWriter();
    uint written;

    Assert.True(writer.Store(mono, path + ".bmp").IsOK);
    byte[] bmp = File.ReadAllBytes(path + ".bmp");
    // The file is a 54-byte header, then two lines of 3 pixels x 3 bytes = 9 bytes, each padded to
    // 12. Grey is stored as three equal bytes per pixel.
    Assert.Equal(54 + 12 * 2, bmp.Length);
    Assert.Equal((byte)'B', bmp[0]);
    Assert.Equal(new byte[] { 120, 120, 120, 160 }, bmp[54..58]);  // bottom-up lines

    Assert.True(writer.Store(mono, path + ".raw", PvBufferFormatType.PvBufferFormatRaw, out written).IsOK);
    Assert.Equal(new byte[] { 0, 40, 80, 120, 160, 200 }, File.ReadAllBytes(path + ".raw"));

    Assert.True(writer.Store(mono, path + ".tif", PvBufferFormatType.PvBufferFormatTIFF, out written).IsOK);
    byte[] tif = File.ReadAllBytes(path + ".tif");
    Assert.Equal(tif.Length, (int)written);
    Assert.Equal("II*", Encoding.ASCII.GetString(tif, 0, 3));
    // The TIFF pixel bytes are expected right after the 8-byte header that begins with II*.
    Assert.Equal(new byte[] { 0, 40, 80, 120, 160, 200 }, tif[8..14]);
    foreach (string ext in new[] { ".bmp", ".raw", ".tif" }) File.Delete(path + ext);

    PvBuffer compressed = new PvBuffer();
    Assert.True(new PvCompressionFilter().Execute(mono, ref compressed).IsOK);
    // Storing the compressed buffer in this format is expected to give back the original six
    // bytes.
    Assert.True(writer.Store(compressed, path + ".raw", PvBufferFormatType.PvBufferFormatPTCDecompressedRaw, out written).IsOK);
    Assert.Equal(new byte[] { 0, 40, 80, 120, 160, 200 }, File.ReadAllBytes(path + ".raw"));
    File.Delete(path + ".raw");

    // A path inside a missing folder fails with cannot-open and reports zero bytes written.
    PvResult result = writer.Store(mono, "/nonexistent-folder/image.png", PvBufferFormatType.PvBufferFormatPNG, out written);
    Assert.Equal(eBUSDotNet.PV_CANNOT_OPEN_FILE, result.PvCode);
    Assert.Equal(0u, written);
  }
}
