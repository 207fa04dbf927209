/*
 * Connects to a virtual device through a subclassed streaming source and checks that feature
 * writes reach the source only when they are within range, that a state stack restores what it
 * changed, and that update handlers fire.
 */
using System;
using System.Collections.Generic;
using Xunit;

[Collection("Network")]
public class J05GenICamParametersTests {
  /// <summary>
  /// Records every width the device passes to the source, then lets the default source apply it.
  /// </summary>
  class RecordingSource : PvStreamingChannelSourceDefault {
    public List<uint> Widths = new List<uint>();

    public override PvResult SetWidth(uint aWidth) {
      Widths.Add(aWidth);
      return base.SetWidth(aWidth);
    }
  }

  /// <summary>
  /// Starts a virtual device with the given source on aMAC, connects to it and runs aBody on its
  /// parameters. The finally disconnects and frees the device only if one was created, then stops
  /// the virtual device.
  /// </summary>
  static void WithConnectedDevice(RecordingSource aSource, string aMAC, Action<PvGenParameterArray> aBody) {
    PvSoftDeviceGEV soft = new PvSoftDeviceGEV();
    Assert.True(soft.AddStream(aSource).IsOK);
    Assert.True(soft.Start(aMAC).IsOK);
    PvDevice device = null;
    try {
      PvDeviceInfo info;
      Assert.True(new PvSystem().FindDevice(aMAC, out info).IsOK);
      PvResult connected = new PvResult();
      // CreateAndConnect reports its outcome through the ref result rather than through the
      // returned device.
      device = PvDevice.CreateAndConnect(info, ref connected);
      Assert.True(connected.IsOK);
      aBody(device.Parameters);
    } finally {
      if (device != null) {
        device.Disconnect();
        PvDevice.Free(device);
      }
      soft.Stop();
    }
  }

  [Fact]
  public void FeaturesOfAConnectedDeviceReachItsSourceWithinTheirRules() {
    RecordingSource source = new RecordingSource();
    WithConnectedDevice(source, "02:00:00:00:05:01", parameters => {
      long width, min, max;
      Assert.True(parameters.SetIntegerValue("Width", 320).IsOK);
      // The write travels through the connected device to the source.
      Assert.Equal(new uint[] { 320 }, source.Widths);
      Assert.True(parameters.GetIntegerValue("Width", out width).IsOK);
      Assert.Equal(320, width);

      Assert.True(parameters.GetIntegerRange("Width", out min, out max).IsOK);
      // max + 4 is past the range, so the write is refused with a description naming the feature
      // and never reaches the source, which still holds only one width.
      PvResult refused = parameters.SetIntegerValue("Width", max + 4);
      Assert.Equal(eBUSDotNet.PV_INVALID_PARAMETER, refused.PvCode);
      Assert.Contains("Width", refused.Description);
      Assert.Single(source.Widths);
      // Writing PayloadSize is refused with a generic error, not an invalid-parameter code.
      Assert.Equal(eBUSDotNet.PV_GENERIC_ERROR, parameters.SetIntegerValue("PayloadSize", 1).PvCode);

      string format;
      Assert.True(parameters.SetEnumValue("PixelFormat", "Mono16").IsOK);
      Assert.True(parameters.GetEnumValue("PixelFormat", out format).IsOK);
      Assert.Equal("Mono16", format);
      // Selecting the Mono16 entry sets the matching pixel type on the source.
      Assert.Equal(PvPixelType.PvPixelMono16, source.GetPixelType());

      // Disposing the stack puts back what was written through it: Width goes from 64 back to 320,
      // and the source receives that restore as a third SetWidth.
      using (PvGenStateStack stack = new PvGenStateStack(parameters)) {
        Assert.True(stack.SetIntegerValue("Width", 64).IsOK);
        Assert.True(parameters.GetIntegerValue("Width", out width).IsOK);
        Assert.Equal(64, width);
      }
      Assert.True(parameters.GetIntegerValue("Width", out width).IsOK);
      Assert.Equal(320, width);
      Assert.Equal(new uint[] { 320, 64, 320 }, source.Widths);
    });
  }

  [Fact]
  public void AWrittenFeatureRaisesOnParameterUpdate() {
    WithConnectedDevice(new RecordingSource(), "02:00:00:00:05:02", parameters => {
      List<string> updated = new List<string>();
      // The wrapper the handler is added through is not kept (nor its frame): the handler lives
      // with the feature.
      new Action(() => parameters.Get("Width").OnParameterUpdate += aParameter => updated.Add(aParameter.Name))();
      GC.Collect();
      GC.WaitForPendingFinalizers();
      // Writing Width after the collection must still call the handler added before it.
      Assert.True(parameters.SetIntegerValue("Width", 256).IsOK);
      Assert.Contains("Width", updated);
    });
  }
}
