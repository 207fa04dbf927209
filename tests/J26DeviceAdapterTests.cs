using Xunit;

[Collection("Network")]
public class J26DeviceAdapterTests {
  class ScratchSource : PvStreamingChannelSourceDefault {
    public override void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
      aFactory.AddRegister("Scratch", 0x30000000, 8, PvGenAccessMode.PvGenAccessModeReadWrite);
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
        Assert.Equal("02:00:00:00:26:01", id);

        long width;
        Assert.True(adapter.IsGenIntegerInNodeMap("Width"));
        Assert.True(adapter.IsGenWritable("Width"));
        Assert.True(device.Parameters.SetIntegerValue("Width", 320).IsOK);
        Assert.True(adapter.GetGenIntegerValue("Width", out width).IsOK);
        Assert.Equal(320, width);

        string format;
        Assert.True(adapter.IsGenEnumEntryAvailable("PixelFormat", "Mono16"));
        Assert.True(adapter.SetGenEnumValue("PixelFormat", "Mono16").IsOK);
        Assert.True(device.Parameters.GetEnumValue("PixelFormat", out format).IsOK);
        Assert.Equal("Mono16", format);

        uint value;
        Assert.True(adapter.WriteRegister(0x30000000, 0x12345678).IsOK);
        Assert.True(adapter.ReadRegister(0x30000000, out value).IsOK);
        Assert.Equal(0x12345678u, value);

        Assert.False(adapter.IsGenReadable("NoSuchFeature"));
        Assert.Equal(eBUSDotNet.PV_NOT_FOUND, adapter.GetGenIntegerValue("NoSuchFeature", out width).PvCode);
        Assert.True(device.Disconnect().IsOK);
        Assert.False(adapter.IsConnected());
        Assert.Equal(eBUSDotNet.PV_NOT_CONNECTED, adapter.GetGenIntegerValue("Width", out width).PvCode);
      }
    }
  }
}
