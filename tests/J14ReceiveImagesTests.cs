/*
 * Streams from a default source into buffers queued on a GigE Vision stream and checks block
 * order, pixel data and the case of a buffer too small, plus a timeout when nothing is queued.
 */
using Xunit;

[Collection("Network")]
public class J14ReceiveImagesTests {
  [Fact]
  public unsafe void BuffersComeBackWithTheSourcesFramesInOrder() {
    PvStreamingChannelSourceDefault source = new PvStreamingChannelSourceDefault(16, 4, PvPixelType.PvPixelMono8);
    using (TestCamera camera = new TestCamera(source, "02:00:00:00:14:01")) {
      Assert.IsType<PvStreamGEV>(camera.Stream);
      PvBuffer[] buffers = new PvBuffer[3];
      for (int i = 0; i < buffers.Length; i++) {
        buffers[i] = new PvBuffer();
        buffers[i].Alloc(camera.Device.PayloadSize);
        Assert.True(camera.Stream.QueueBuffer(buffers[i]).IsOK);
      }
      // A 10-byte buffer is queued last, so the fourth block lands in it and is reported as
      // PV_BUFFER_TOO_SMALL through operation.
      PvBuffer small = new PvBuffer();
      small.Alloc(10);
      Assert.True(camera.Stream.QueueBuffer(small).IsOK);
      Assert.True(camera.Device.Parameters.ExecuteCommand("AcquisitionStart").IsOK);

      for (ulong block = 1; block <= 4; block++) {
        PvBuffer buffer;
        PvResult operation = new PvResult();
        Assert.True(camera.Stream.RetrieveBuffer(out buffer, ref operation, 2000).IsOK);
        Assert.Equal(block, buffer.BlockID);
        if (block == 4) {
          Assert.Equal(eBUSDotNet.PV_BUFFER_TOO_SMALL, operation.PvCode);
          break;
        }
        Assert.True(operation.IsOK);
        PvImage image = buffer.GetImage();
        Assert.Equal(16u, image.Width);
        Assert.Equal(4u, image.Height);
        byte* pixels = image.GetDataPointer();
        for (int y = 0; y < 4; y++)
          for (int x = 0; x < 16; x++) Assert.Equal((byte)(x + y + (int)block - 1), pixels[y * 16 + x]);
      }
      long blocks;
      camera.Stream.Parameters.GetIntegerValue("BlockCount", out blocks);
      // BlockCount is 4, which includes the block that did not fit.
      Assert.Equal(4, blocks);
    }
  }

  [Fact]
  public void RetrievingWithNothingQueuedTimesOut() {
    using (TestCamera camera = new TestCamera(new PvStreamingChannelSourceDefault(), "02:00:00:00:14:02")) {
      PvBuffer buffer;
      PvResult operation = new PvResult();
      // With no buffers queued, retrieval waits 50 ms, returns PV_TIMEOUT and sets buffer to null.
      Assert.Equal(eBUSDotNet.PV_TIMEOUT, camera.Stream.RetrieveBuffer(out buffer, ref operation, 50).PvCode);
      Assert.Null(buffer);
    }
  }
}
