/*
 * Checks how a buffer holds its payload: an image it allocates, memory it is attached to, chunks
 * added by ID, and raw and compressed payloads. Pixels are written and read through raw pointers,
 * so the tests are unsafe.
 */
using System;
using Xunit;

public class J03BuffersAndImagesTests {
  [Fact]
  public unsafe void ImageAllocatedInABufferReadsBackItsGeometryAndPixels() {
    PvBuffer buffer = new PvBuffer(PvPayloadType.PvPayloadTypeImage);
    PvImage image = buffer.GetImage();
    Assert.True(image.Alloc(640, 480, PvPixelType.PvPixelMono8).IsOK);
    Assert.Equal(640u, image.Width);
    Assert.Equal(480u, image.Height);
    Assert.Equal(PvPixelType.PvPixelMono8, image.PixelType);
    // Mono8 uses one byte per pixel, so 640 by 480 needs 307200 bytes, and with no padding the
    // buffer size equals the image size.
    Assert.Equal(640u * 480u, image.ImageSize);
    Assert.True(buffer.IsAllocated());
    Assert.Equal(640u * 480u, buffer.PvSize);

    byte* pixels = image.GetDataPointer();
    // The cast wraps modulo 256: i = 997 gives 6979, stored as 67. Reading back through a fresh
    // GetImage shows the image and the buffer share one block of memory; every 997th byte is
    // sampled.
    for (int i = 0; i < 640 * 480; i++) pixels[i] = (byte)(i * 7);
    byte* again = buffer.GetImage().GetDataPointer();
    for (int i = 0; i < 640 * 480; i += 997) Assert.Equal((byte)(i * 7), again[i]);

    // The last two arguments add padding: 3 bytes at the end of each row and 2 at the end of the
    // image. For 33 RGB8 pixels of 3 bytes and 10 rows, (99 + 3) * 10 + 2 = 1022, while the
    // effective size without padding is 990.
    Assert.True(image.Alloc(33, 10, PvPixelType.PvPixelRGB8, 3, 2).IsOK);
    Assert.Equal((33u * 3 + 3) * 10 + 2, image.ImageSize);
    Assert.Equal(33u * 3 * 10, image.EffectiveImageSize);

    buffer.BlockID = 42;
    buffer.Timestamp = 1000;
    Assert.Equal(42ul, buffer.BlockID);
    // A timestamp set on the buffer is read back through its image.
    Assert.Equal(1000ul, image.Timestamp);
    Assert.True(buffer.OperationResult.IsOK);
  }

  [Fact]
  public unsafe void AttachedMemoryIsSharedAndComesBackOnDetach() {
    // The array is pinned so its address stays fixed while the buffer points into it; a 10 by 10
    // Mono8 image needs exactly its 100 bytes.
    byte[] memory = GC.AllocateArray<byte>(100, pinned: true);
    PvBuffer buffer = new PvBuffer(PvPayloadType.PvPayloadTypeImage);
    Assert.True(buffer.Attach(memory, 100).IsOK);
    Assert.True(buffer.IsAttached());
    Assert.True(buffer.GetImage().Alloc(10, 10, PvPixelType.PvPixelMono8).IsOK);
    buffer.GetDataPointer()[5] = 77;
    Assert.Equal(77, memory[5]);

    // 200 bytes do not fit in the 100 attached, so Alloc fails and leaves the 10-wide image in
    // place.
    PvResult tooBig = buffer.GetImage().Alloc(20, 10, PvPixelType.PvPixelMono8);
    Assert.Equal(eBUSDotNet.PV_BUFFER_TOO_SMALL, tooBig.PvCode);
    Assert.Equal(10u, buffer.GetImage().Width);

    // fixed gives the array's start address, and Detach must return that same pointer.
    fixed (byte* start = memory) Assert.True(buffer.Detach() == start);
    Assert.False(buffer.IsAttached());

    // A buffer that allocated its own memory returns null from Detach and keeps its allocation.
    PvBuffer owning = new PvBuffer();
    owning.Alloc(16);
    Assert.True(owning.Detach() == null);
    Assert.True(owning.IsAllocated());
  }

  [Fact]
  public unsafe void ChunksComeBackByID() {
    PvBuffer buffer = new PvBuffer();
    // Before AllocChunk there is no chunk space, so even a 1-byte chunk does not fit.
    Assert.Equal(eBUSDotNet.PV_BUFFER_TOO_SMALL, buffer.AddChunk(1, new byte[] { 1 }, 1).PvCode);
    buffer.AllocChunk(64);
    Assert.True(buffer.AddChunk(0x10, new byte[] { 1, 2, 3, 4 }, 4).IsOK);
    Assert.True(buffer.AddChunk(0x20, new byte[] { 9, 8 }, 2).IsOK);
    Assert.Equal(2u, buffer.ChunkCount);
    Assert.Equal(2u, buffer.GetChunkSizeByID(0x20));
    Assert.Equal(8, buffer.GetChunkRawDataByID(0x20)[1]);
    uint id;
    Assert.True(buffer.GetChunkIDByIndex(0, out id).IsOK);
    Assert.Equal(0x10u, id);
    Assert.False(buffer.GetChunkIDByIndex(2, out id).IsOK);
    // Each chunk takes its data plus 8 bytes: 4 + 8 for the first and 2 + 8 for the second, 22 in
    // all.
    Assert.Equal(4u + 8 + 2 + 8, buffer.ChunkDataSize);
    // A 50-byte chunk needs 58 more bytes, 80 in total, which is past the 64 allocated.
    Assert.Equal(eBUSDotNet.PV_BUFFER_TOO_SMALL, buffer.AddChunk(0x30, new byte[50], 50).PvCode);

    PvBuffer chunkBuffer = new PvBuffer(PvPayloadType.PvPayloadTypeChunkData);
    PvChunkData chunks = chunkBuffer.GetChunkData();
    Assert.True(chunks.Alloc(32).IsOK);
    Assert.True(chunks.AddChunk(5, new byte[] { 5, 5, 5 }, 3).IsOK);
    Assert.Equal(1u, chunkBuffer.ChunkCount);
    // A chunk-data payload has no image part, so GetImage returns null.
    Assert.Null(chunkBuffer.GetImage());
  }

  [Fact]
  public void RawAndCompressedPayloadsKeepTheirLength() {
    PvBuffer raw = new PvBuffer(PvPayloadType.PvPayloadTypeRawData);
    // The second argument adds to the allocated size: 1000 bytes of payload plus 24 gives a PvSize
    // of 1024, while PayloadLength stays 1000.
    Assert.True(raw.GetRawData().Alloc(1000, 24).IsOK);
    Assert.Equal(1000ul, raw.GetRawData().PayloadLength);
    Assert.Equal(1024u, raw.PvSize);

    PvBuffer compressed = new PvBuffer(PvPayloadType.PvPayloadTypeBraverelCompressed);
    Assert.True(compressed.GetBraverelCompressed().Alloc(300).IsOK);
    Assert.Equal(300ul, compressed.GetBraverelCompressed().PayloadLength);
  }
}
