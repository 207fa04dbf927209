/*
 * Starts a software device whose source records widths and adds an 8-byte read-write register. The
 * test then connects to it by IP and checks its identity, a feature write, raw memory access, and
 * that a second connection is refused while the first holds the device. A second test expects
 * PV_NOT_FOUND for an address with no device.
 */
using Xunit;

[Collection("Network")]
public class J11ConnectTests {
  class RecordingSource : PvStreamingChannelSourceDefault {
    /// <summary>
    /// The last width the receiver set, checked after SetIntegerValue("Width").
    /// </summary>
    public uint LastWidth;

    public override PvResult SetWidth(uint aWidth) {
      LastWidth = aWidth;
      return base.SetWidth(aWidth);
    }

    public override void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
      // Scratch is the only register added here, so the read at 0x40000000 has nothing behind it
      // and fails.
      aFactory.AddRegister("Scratch", 0x30000000, 8, PvGenAccessMode.PvGenAccessModeReadWrite);
    }
  }

  [Fact]
  public void ConnectsByIPChangesAFeatureAndReachesMemory() {
    RecordingSource source = new RecordingSource();
    PvSoftDeviceGEV device = new PvSoftDeviceGEV();
    device.GetInfo().ModelName = "X";
    device.AddStream(source);
    Assert.True(device.Start("02:00:00:00:11:01").IsOK);
    try {
      PvSystem system = new PvSystem();
      PvDeviceInfo info;
      Assert.True(system.FindDevice("02:00:00:00:11:01", out info).IsOK);
      string ip = info.ConnectionID;

      PvResult result = new PvResult();
      // CreateAndConnect picks the device class from the address; for this device it returns a
      // PvDeviceGEV.
      PvDevice receiver = PvDevice.CreateAndConnect(ip, ref result);
      Assert.True(result.IsOK);
      Assert.IsType<PvDeviceGEV>(receiver);
      Assert.True(receiver.Connected);
      string id;
      Assert.True(receiver.GetUniqueID(out id).IsOK);
      Assert.Equal("02:00:00:00:11:01", id);
      string model;
      receiver.Parameters.GetStringValue("DeviceModelName", out model);
      Assert.Equal("X", model);

      Assert.True(receiver.Parameters.SetIntegerValue("Width", 320).IsOK);
      Assert.Equal(320u, source.LastWidth);

      byte[] written = { 1, 2, 3, 4, 5, 6, 7, 8 };
      byte[] read = new byte[8];
      Assert.True(receiver.WriteMemory(0x30000000, written, 8).IsOK);
      Assert.True(receiver.ReadMemory(0x30000000, read, 8).IsOK);
      Assert.Equal(written, read);
      Assert.False(receiver.ReadMemory(0x40000000, read, 4).IsOK);
      // The device's statistics show one memory write, matching the single WriteMemory call.
      Assert.Equal(1ul, device.GetStatistics().WriteMemsReceived);

      PvResult busy = new PvResult();
      // While the first connection holds the device, a second CreateAndConnect returns null with
      // PV_BUSY.
      Assert.Null(PvDevice.CreateAndConnect(ip, ref busy));
      Assert.Equal(eBUSDotNet.PV_BUSY, busy.PvCode);
      Assert.True(receiver.Disconnect().IsOK);
      PvDevice.Free(receiver);
    } finally {
      device.Stop();
    }
  }

  [Fact]
  public void ConnectingToAnAbsentDeviceFails() {
    PvResult result = new PvResult();
    Assert.Null(PvDevice.CreateAndConnect("127.9.9.9", ref result));
    Assert.Equal(eBUSDotNet.PV_NOT_FOUND, result.PvCode);
  }
}
