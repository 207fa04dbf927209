/*
 * Writes a settings file describing one legacy protocol device, finds it by MAC address and moves
 * it to a new IP configuration. It then checks that a fresh discovery reports the new address,
 * mask and gateway along with the IDs from the file.
 */
using System;
using System.IO;
using Xunit;

[Collection("Network")]
public class J13LegacyIPSetupTests {
  [Fact]
  public void TheLegacyDeviceIsFoundAtItsNewAddress() {
    // The environment variable names the file the device list is read from; the finally block
    // deletes it.
    string settings = Environment.GetEnvironmentVariable("STANDIN_DEVICES");
    File.WriteAllText(settings, "BraverelProtocol;Vendor=Acme;Model=Legacy;Serial=0100;MAC=00:11:22:33:13:0a;IP=127.0.13.1;DeviceID=3;ModuleID=4;SubID=5;VendorID=6;SoftwareVersion=2.7\n");
    try {
      PvSystem system = new PvSystem();
      PvDeviceInfo info;
      // The file's MAC is lowercase and the lookup uses uppercase, so the match ignores case.
      Assert.True(system.FindDevice("00:11:22:33:13:0A", out info).IsOK);
      Assert.Equal(eBUSDotNet.PV_NOT_FOUND, PvDeviceBraverelProtocol.SetIPConfiguration("00:11:22:33:13:99", "127.0.13.2").PvCode);
      Assert.True(PvDeviceBraverelProtocol.SetIPConfiguration("00:11:22:33:13:0A", "127.0.13.2", "255.255.0.0", "127.0.0.1").IsOK);

      // Find runs discovery again so the changed configuration is seen.
      Assert.True(system.Find().IsOK);
      PvDeviceInfoBraverelProtocol legacy = null;
      for (uint i = 0; i < system.DeviceCount; i++) {
        PvDeviceInfoBraverelProtocol found = system.GetDeviceInfo(i) as PvDeviceInfoBraverelProtocol;
        if (found != null && found.MACAddress == "00:11:22:33:13:0a") legacy = found;
      }
      Assert.NotNull(legacy);
      Assert.Equal("127.0.13.2", legacy.IPAddress);
      Assert.Equal("255.255.0.0", legacy.SubnetMask);
      Assert.Equal("127.0.0.1", legacy.DefaultGateway);
      // SoftwareVersion 2.7 is split into major 2 and minor 7; the other IDs are the numbers given
      // in the file.
      Assert.Equal(new byte[] { 3, 4, 5, 6, 2, 7 }, new[] { legacy.DeviceID, legacy.ModuleID, legacy.SubID, legacy.VendorID, legacy.SoftwareMajor, legacy.SoftwareMinor });
    } finally {
      File.Delete(settings);
    }
  }
}
