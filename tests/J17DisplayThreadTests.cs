/*
 * Runs a display thread over a pipeline and checks that every buffer it retrieves is reported
 * done, that displayed buffers are 8 pixels wide and number no more than those done, and that FPS
 * is reported.
 */
using System.Threading;
using Xunit;

[Collection("Network")]
public class J17DisplayThreadTests {
  [Fact]
  public void HandsEachPipelineBufferToTheDisplayAndCountsFPS() {
    using (TestCamera camera = new TestCamera(new PvStreamingChannelSourceDefault(8, 8), "02:00:00:00:17:01")) {
      PvPipeline pipeline = new PvPipeline(camera.Stream);
      pipeline.Start();
      PvDisplayThread display = new PvDisplayThread();
      display.TargetFPS = 1000;
      int retrieved = 0, displayed = 0, done = 0;
      // The test thread reads these counts while the handlers add to them, so they are changed
      // with Interlocked.
      display.OnBufferRetrieved += (aThread, aBuffer) => Interlocked.Increment(ref retrieved);
      display.OnBufferDisplay += (aThread, aBuffer) => { if (aBuffer.GetImage().Width == 8) Interlocked.Increment(ref displayed); };
      display.OnBufferDone += (aThread, aBuffer) => Interlocked.Increment(ref done);
      Assert.True(display.Start(pipeline, camera.Device.Parameters).IsOK);
      camera.Device.Parameters.ExecuteCommand("AcquisitionStart");
      // Polls every 10 ms for up to 200 rounds, about 2 seconds, until 20 buffers are done.
      for (int i = 0; i < 200 && done < 20; i++) Thread.Sleep(10);
      Assert.True(display.FPS > 0);
      Assert.True(display.Stop(true).IsOK);
      Assert.False(display.IsRunning);
      Assert.True(done >= 20);
      Assert.Equal(retrieved, done);
      // Displayed may be fewer than done but never more.
      Assert.True(displayed > 0 && displayed <= done);
      camera.Device.Parameters.ExecuteCommand("AcquisitionStop");
      pipeline.Stop();
    }
  }
}
