/*
 * Drives acquisition through an acquisition state manager. The test checks that Start locks
 * transport parameters and delivers a frame, that Stop unlocks them, and that the sink and the
 * event both report Locked then Unlocked for source 0 with the stream attached.
 */
using System.Collections.Generic;
using Xunit;

[Collection("Network")]
public class J16AcquisitionStateTests {
  class StateSink : PvAcquisitionStateEventSink {
    public List<PvAcquisitionState> States = new List<PvAcquisitionState>();

    public override void OnAcquisitionStateChanged(PvDevice aDevice, PvStream aStream, uint aSource, PvAcquisitionState aState) {
      States.Add(aState);
    }
  }

  [Fact]
  public void StartAndStopDriveTheDeviceAndReportTheState() {
    using (TestCamera camera = new TestCamera(new PvStreamingChannelSourceDefault(8, 8), "02:00:00:00:16:01")) {
      PvAcquisitionStateManager manager = new PvAcquisitionStateManager(camera.Device, camera.Stream);
      StateSink sink = new StateSink();
      manager.RegisterEventSink(sink);
      List<string> changes = new List<string>();
      manager.OnAcquisitionStateChanged += (aDevice, aStream, aSource, aState) => changes.Add(aState + " " + aSource + " " + (aStream != null));
      PvBuffer buffer = new PvBuffer();
      // The buffer is queued before Start so block 1 has somewhere to land.
      buffer.Alloc(64);
      camera.Stream.QueueBuffer(buffer);

      Assert.True(manager.Start().IsOK);
      Assert.Equal(PvAcquisitionState.PvAcquisitionStateLocked, manager.State);
      long locked;
      // TLParamsLocked reads 1 while the manager is in the locked state.
      camera.Device.Parameters.GetIntegerValue("TLParamsLocked", out locked);
      Assert.Equal(1, locked);
      PvBuffer received;
      PvResult operation = new PvResult();
      Assert.True(camera.Stream.RetrieveBuffer(out received, ref operation, 2000).IsOK);
      Assert.Equal(1ul, received.BlockID);

      Assert.True(manager.Stop().IsOK);
      Assert.Equal(PvAcquisitionState.PvAcquisitionStateUnlocked, manager.State);
      Assert.Equal(new[] { PvAcquisitionState.PvAcquisitionStateLocked, PvAcquisitionState.PvAcquisitionStateUnlocked }, sink.States.ToArray());
      // Each change is recorded as state, source index and whether a stream was passed.
      Assert.Equal(new[] { "PvAcquisitionStateLocked 0 True", "PvAcquisitionStateUnlocked 0 True" }, changes.ToArray());
    }
  }
}
