/*
 * Checks that frames made by a caller's source travel through the soft device to a receiver. The
 * counting source stamps each buffer it hands back with a frame number, and the test reads those
 * numbers on the receiving side and checks the order of the source's lifecycle hooks. A second
 * test turns on the default source's sample chunk through GenICam features and reads the block ID
 * and timestamp stored in it.
 */
using System.Collections.Generic;
using Xunit;

[Collection("Network")]
public class J28StreamSourcesTests {
  /// <summary>
  /// Keeps a pool of at most two buffers: AllocBuffer returns null once two exist, so the device
  /// has to keep reusing them. RetrieveBuffer fills all 8 bytes of the dequeued buffer with the
  /// current frame number and then counts up, giving frames 100, 101 and 102.
  /// </summary>
  class CountingSource : IPvSWStreamingChannelSource {
    public List<string> Calls = new List<string>();
    List<PvBuffer> mAllocated = new List<PvBuffer>();
    Queue<PvBuffer> mQueue = new Queue<PvBuffer>();
    byte mFrame = 100;

    public override uint GetWidth() { return 4; }
    public override uint GetHeight() { return 2; }
    public override PvPixelType GetPixelType() { return PvPixelType.PvPixelMono8; }
    public override uint GetPayloadSize() { return 8; }
    public override void OnOpen(string aDestIP, ushort aDestPort) { Calls.Add("OnOpen"); }
    public override void OnStreamingStart() { Calls.Add("OnStreamingStart"); }
    public override void OnStreamingStop() { Calls.Add("OnStreamingStop"); }

    public override PvBuffer AllocBuffer() {
      if (mAllocated.Count == 2) return null;
      PvBuffer buffer = new PvBuffer();
      buffer.GetImage().Alloc(4, 2, PvPixelType.PvPixelMono8);
      mAllocated.Add(buffer);
      return buffer;
    }

    public override void FreeBuffer(PvBuffer aBuffer) { Calls.Add("FreeBuffer"); }

    public override PvResult QueueBuffer(PvBuffer aBuffer) {
      mQueue.Enqueue(aBuffer);
      return new PvResult(eBUSDotNet.PV_OK);
    }

    public override unsafe PvResult RetrieveBuffer(out PvBuffer aBuffer) {
      // With nothing queued it reports no available data instead of waiting.
      if (mQueue.Count == 0) {
        aBuffer = null;
        return new PvResult(eBUSDotNet.PV_NO_AVAILABLE_DATA);
      }
      aBuffer = mQueue.Dequeue();
      byte* data = aBuffer.GetDataPointer();
      for (int i = 0; i < 8; i++) data[i] = mFrame;
      mFrame++;
      return new PvResult(eBUSDotNet.PV_OK);
    }

    public override void AbortQueuedBuffers() { mQueue.Clear(); }
  }

  [Fact]
  public unsafe void AReceiverGetsTheFramesACallersSourceMakes() {
    CountingSource source = new CountingSource();
    using (TestCamera camera = new TestCamera(source, "02:00:00:00:28:01")) {
      Assert.Contains("OnOpen", source.Calls);
      Assert.Equal(8u, camera.Device.PayloadSize);
      PvPipeline pipeline = new PvPipeline(camera.Stream);
      pipeline.BufferCount = 2;
      pipeline.Start();
      camera.Device.Parameters.ExecuteCommand("AcquisitionStart");
      // Three frames come through a two-buffer pipeline, so a buffer must return through
      // ReleaseBuffer before the third frame can arrive.
      for (byte expected = 100; expected < 103; expected++) {
        PvBuffer buffer;
        PvResult operation = new PvResult();
        Assert.True(pipeline.RetrieveNextBuffer(out buffer, 2000, ref operation).IsOK);
        Assert.Equal(4u, buffer.GetImage().Width);
        // Byte 7 is the last of the 8 bytes the source wrote, so it carries that frame's number.
        Assert.Equal(expected, buffer.GetDataPointer()[7]);
        pipeline.ReleaseBuffer(buffer);
      }
      camera.Device.Parameters.ExecuteCommand("AcquisitionStop");
      pipeline.Stop();
      // This is checked before Dispose runs: the source sees the stop hook and both of its buffers
      // freed as soon as acquisition and the pipeline stop.
      Assert.Equal(new[] { "OnOpen", "OnStreamingStart", "OnStreamingStop", "FreeBuffer", "FreeBuffer" }, source.Calls.ToArray());
    }
  }

  [Fact]
  public unsafe void TheDefaultSourcesFramesCarryItsSampleChunkWhenEnabled() {
    using (TestCamera camera = new TestCamera(new PvStreamingChannelSourceDefault(16, 2), "02:00:00:00:28:02")) {
      PvGenParameterArray parameters = camera.Device.Parameters;
      Assert.True(parameters.SetBooleanValue("ChunkModeActive", true).IsOK);
      Assert.True(parameters.SetEnumValue("ChunkSelector", "SampleChunk").IsOK);
      Assert.True(parameters.SetBooleanValue("ChunkEnable", true).IsOK);
      // The 16 x 2 image takes 32 bytes; enabling the sample chunk adds 72 more, of which the data
      // of chunk ID 1 is 64.
      Assert.Equal(32u + 72, camera.Device.PayloadSize);
      PvBuffer buffer = new PvBuffer();
      buffer.Alloc(camera.Device.PayloadSize);
      camera.Stream.QueueBuffer(buffer);
      parameters.ExecuteCommand("AcquisitionStart");
      PvBuffer received;
      PvResult operation = new PvResult();
      Assert.True(camera.Stream.RetrieveBuffer(out received, ref operation, 2000).IsOK);
      Assert.Equal(64u, received.GetChunkSizeByID(1));
      byte* chunk = received.GetChunkRawDataByID(1);
      // The chunk holds the frame's 8-byte block ID, followed by its 8-byte timestamp at offset 8.
      Assert.Equal(received.BlockID, *(ulong*)chunk);
      Assert.Equal(received.Timestamp, *(ulong*)(chunk + 8));
    }
  }
}
