/*
 * Runs a pipeline over a default source. Ten RGB8 frames of a width set by the caller come through
 * in order, with the pipeline events in a fixed sequence. A handler for buffers that are too small
 * chooses whether all buffers or each one is grown, and whether the statistics reset.
 */
using System.Collections.Generic;
using Xunit;

[Collection("Network")]
public class J15PipelineTests {
  [Fact]
  public unsafe void TenFramesOfTheCallersGeometryComeThroughThePipeline() {
    PvStreamingChannelSourceDefault source = new PvStreamingChannelSourceDefault();
    using (TestCamera camera = new TestCamera(source, "02:00:00:00:15:01")) {
      Assert.True(camera.Device.Parameters.SetIntegerValue("Width", 64).IsOK);
      Assert.True(camera.Device.Parameters.SetEnumValue("PixelFormat", "RGB8").IsOK);
      PvPipeline pipeline = new PvPipeline(camera.Stream);
      List<string> events = new List<string>();
      pipeline.OnStart += aPipeline => events.Add("start");
      pipeline.OnStop += aPipeline => events.Add("stop");
      pipeline.OnBufferCreated += (aPipeline, aBuffer) => events.Add("created");
      pipeline.BufferCount = 4;
      // With no BufferSize set, it follows the device's payload size.
      Assert.Equal(camera.Device.PayloadSize, pipeline.BufferSize);
      Assert.True(pipeline.Start().IsOK);
      Assert.True(camera.Device.Parameters.ExecuteCommand("AcquisitionStart").IsOK);

      for (int frame = 0; frame < 10; frame++) {
        PvBuffer buffer;
        PvResult operation = new PvResult();
        Assert.True(pipeline.RetrieveNextBuffer(out buffer, 2000, ref operation).IsOK);
        Assert.True(operation.IsOK);
        PvImage image = buffer.GetImage();
        Assert.Equal(PvPixelType.PvPixelRGB8, image.PixelType);
        // 64 pixels x 480 rows x 3 bytes for RGB8 give 92160 bytes, with 480 rows coming from the
        // source since only Width was set.
        Assert.Equal(64u * 480 * 3, image.ImageSize);
        byte* pixels = image.GetDataPointer();
        // Rows are 192 bytes, so this is the last byte; it holds 191 + 479 + frame cast to a byte,
        // so 670 mod 256 = 158 for frame 0.
        Assert.Equal((byte)(191 + 479 + frame), pixels[479 * 192 + 191]);
        Assert.Equal((ulong)frame + 1, buffer.BlockID);
        Assert.True(pipeline.ReleaseBuffer(buffer).IsOK);
      }
      camera.Device.Parameters.ExecuteCommand("AcquisitionStop");
      Assert.True(pipeline.Stop().IsOK);
      // The four buffers are created during Start, before the start event. A second Stop fails
      // with PV_STATE_ERROR.
      Assert.Equal(new[] { "created", "created", "created", "created", "start", "stop" }, events.ToArray());
      Assert.Equal(eBUSDotNet.PV_STATE_ERROR, pipeline.Stop().PvCode);
    }
  }

  [Theory]
  [InlineData(true, false)]
  [InlineData(false, true)]
  public void BuffersTooSmallAreGrownAsTheHandlerSays(bool aAll, bool aReset) {
    using (TestCamera camera = new TestCamera(new PvStreamingChannelSourceDefault(32, 8, PvPixelType.PvPixelMono8), "02:00:00:00:15:02")) {
      PvPipeline pipeline = new PvPipeline(camera.Stream);
      int tooSmall = 0;
      pipeline.OnBufferTooSmall += (PvPipeline aPipeline, ref bool aReallocAll, ref bool aResetStats) => {
        tooSmall++;
        aReallocAll = aAll;
        aResetStats = aReset;
      };
      // 16-byte buffers cannot hold a 32 x 8 Mono8 image of 256 bytes, so the handler fires.
      pipeline.BufferSize = 16;
      pipeline.BufferCount = 2;
      Assert.True(pipeline.Start().IsOK);
      camera.Device.Parameters.ExecuteCommand("AcquisitionStart");
      PvBuffer buffer;
      PvResult operation = new PvResult();
      // Results are captured and the pipeline is stopped before any assertion runs, so a failing
      // assertion leaves no acquisition running.
      PvResult retrieved = pipeline.RetrieveNextBuffer(out buffer, 2000, ref operation);
      uint size = buffer == null ? 0 : buffer.GetImage().ImageSize;
      long count;
      camera.Stream.Parameters.GetIntegerValue("BufferTooSmallCount", out count);
      pipeline.ReleaseBuffer(buffer);
      camera.Device.Parameters.ExecuteCommand("AcquisitionStop");
      pipeline.Stop();
      Assert.True(retrieved.IsOK);
      Assert.True(operation.IsOK);
      Assert.Equal(256u, size);
      // Both buffers grow at the first notice, or each at its own; the statistics start again.
      Assert.Equal(aAll ? 1 : 2, tooSmall);
      Assert.Equal(aReset, count == 0);
    }
  }
}
