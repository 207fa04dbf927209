/*
 * Checks PvDeviceAdapter against a soft camera. A subclass hears updates of features registered
 * with RegisterGenInvalidator and events fired on the messaging channel. A plain adapter reads and
 * writes the connected device's features and a custom register until the device disconnects.
 */
using System.Collections.Generic;
using Xunit;

[Collection("Network")]
public class J26DeviceAdapterTests {
  class ScratchSource : PvStreamingChannelSourceDefault {
    public override void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
      // Adds an 8-byte read-write register named Scratch at 0x30000000, which the second test
      // writes and reads through the adapter.
      aFactory.AddRegister("Scratch", 0x30000000, 8, PvGenAccessMode.PvGenAccessModeReadWrite);
    }
  }

  class WatchingAdapter : PvDeviceAdapter {
    public List<string> Heard = new List<string>();
    public WatchingAdapter(PvDevice aDevice) : base(aDevice) {}
    public override void OnParameterUpdate(PvGenParameter aParameter) { Heard.Add(aParameter.Name); }
    public override void OnEvent(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, byte[] aData, uint aDataLength) {
      // The event ID is written in hex and the data bytes joined by commas, so event 0x5 with data
      // 1, 2 becomes 5:1,2.
      Heard.Add(aEventID.ToString("X") + ":" + string.Join(",", aData));
    }
  }

  [Fact]
  public void AnAdaptersOverridesHearTheFeaturesItWatchesAndTheDevicesEvents() {
    using (TestCamera camera = new TestCamera(new PvStreamingChannelSourceDefault(), "02:00:00:00:26:02")) {
      using (WatchingAdapter adapter = new WatchingAdapter(camera.Device)) {
        Assert.True(adapter.RegisterGenInvalidator("Width").IsOK);
        Assert.True(camera.Device.Parameters.SetIntegerValue("Width", 320).IsOK);
        // Only the first Width change happens while Width is registered, so Heard holds a single
        // Width entry before the event.
        Assert.True(adapter.UnregisterGenInvalidator("Width").IsOK);
        Assert.True(camera.Device.Parameters.SetIntegerValue("Width", 256).IsOK);
        Assert.True(camera.Soft.GetMessagingChannel().FireEvent(0x5, new byte[] { 1, 2 }, 2).IsOK);
        Assert.Equal(new[] { "Width", "5:1,2" }, adapter.Heard.ToArray());
      }
    }
  }

  [Fact]
  public void AnAdapterReachesTheConnectedDevicesFeaturesAndRegisters() {
    using (TestCamera camera = new TestCamera(new ScratchSource(), "02:00:00:00:26:01")) {
      PvDevice device = camera.Device;
      using (PvDeviceAdapter adapter = new PvDeviceAdapter(device)) {
        Assert.True(adapter.IsConnected());
        Assert.True(adapter.IsGigEVision());
        Assert.False(adapter.IsUSB3Vision());
        string id;
        Assert.True(adapter.GetUniqueID(out id).IsOK);
        // The unique ID is expected to equal the ID the soft device was started with.
        Assert.Equal("02:00:00:00:26:01", id);

        long width;
        Assert.True(adapter.IsGenIntegerInNodeMap("Width"));
        Assert.True(adapter.IsGenWritable("Width"));
        Assert.True(device.Parameters.SetIntegerValue("Width", 320).IsOK);
        Assert.True(adapter.GetGenIntegerValue("Width", out width).IsOK);
        Assert.Equal(320, width);

        string format;
        Assert.True(adapter.IsGenEnumEntryAvailable("PixelFormat", "Mono16"));
        // A value set through the adapter is read back through the device's parameters; Width
        // above goes the other way round.
        Assert.True(adapter.SetGenEnumValue("PixelFormat", "Mono16").IsOK);
        Assert.True(device.Parameters.GetEnumValue("PixelFormat", out format).IsOK);
        Assert.Equal("Mono16", format);

        uint value;
        Assert.True(adapter.WriteRegister(0x30000000, 0x12345678).IsOK);
        Assert.True(adapter.ReadRegister(0x30000000, out value).IsOK);
        Assert.Equal(0x12345678u, value);

        Assert.False(adapter.IsGenReadable("NoSuchFeature"));
        Assert.Equal(eBUSDotNet.PV_NOT_FOUND, adapter.GetGenIntegerValue("NoSuchFeature", out width).PvCode);
        // After the device disconnects, the adapter reports not connected, and feature reads fail
        // with not-connected rather than not-found.
        Assert.True(device.Disconnect().IsOK);
        Assert.False(adapter.IsConnected());
        Assert.Equal(eBUSDotNet.PV_NOT_CONNECTED, adapter.GetGenIntegerValue("Width", out width).PvCode);
      }
    }
  }
}
