/*
 * Runs discovery against a virtual GigE Vision device on loopback and a settings file of USB3
 * Vision and USB entries, then checks which interfaces and devices the system lists. Tests in the
 * Network collection do not run in parallel with each other, so their virtual devices are not
 * started at the same time.
 */
using System;
using System.IO;
using Xunit;

[Collection("Network")]
public class J04DiscoveryTests {
  // Found through a system that nothing holds once this returns.
  static PvDeviceInfo FoundBy(string aID) {
    PvDeviceInfo info;
    Assert.True(new PvSystem().FindDevice(aID, out info).IsOK);
    return info;
  }

  [Fact]
  public void FindsAStartedVirtualDeviceAndTheDevicesOfTheSettingsFile() {
    // The environment variable gives the path of the device settings file. Besides one U3V and one
    // USB entry, each with semicolon-separated key=value fields, the file holds a # line and a
    // blank line.
    string settings = Environment.GetEnvironmentVariable("STANDIN_DEVICES");
    File.WriteAllText(settings, "# simulated devices\nU3V;Vendor=Acme;Model=U3 Cam;Serial=0042;GUID=A0B1C2D3E4F50001\n\nUSB;Vendor=Acme;Model=Old Cam;Serial=0007\n");
    PvSoftDeviceGEV device = new PvSoftDeviceGEV();
    device.GetInfo().ModelName = "X";
    device.GetInfo().SerialNumber = "SN-4";
    device.AddStream(new PvStreamingChannelSourceDefault());
    // The MAC passed to Start is how the test picks this device out later; each test in the
    // collection uses a different one.
    Assert.True(device.Start("02:00:00:00:04:01").IsOK);
    try {
      PvSystem system = new PvSystem();
      Assert.True(system.Find().IsOK);
      PvNetworkAdapter adapter = system.GetInterface(0) as PvNetworkAdapter;
      Assert.NotNull(adapter);
      // Interface 0 must be the loopback network adapter and interface 1 a USB host controller.
      Assert.Equal("127.0.0.1", adapter.GetIPAddress(0));
      Assert.Equal(PvInterfaceType.PvInterfaceTypeUSBHostController, system.GetInterface(1).Type);

      PvDeviceInfoGEV gev = null;
      PvDeviceInfoU3V u3v = null;
      PvDeviceInfoUSB usb = null;
      for (uint i = 0; i < system.DeviceCount; i++) {
        PvDeviceInfo info = system.GetDeviceInfo(i);
        // Only the loop's GEV branch matches on MAC, so any other GigE device listed is passed
        // over.
        if (info is PvDeviceInfoGEV && ((PvDeviceInfoGEV)info).MACAddress == "02:00:00:00:04:01") gev = (PvDeviceInfoGEV)info;
        else if (info is PvDeviceInfoU3V) u3v = (PvDeviceInfoU3V)info;
        else if (info is PvDeviceInfoUSB) usb = (PvDeviceInfoUSB)info;
      }
      Assert.NotNull(gev);
      Assert.Equal("X", gev.ModelName);
      Assert.StartsWith("127.", gev.IPAddress);
      Assert.Equal("lo", gev.GetInterface().Name);
      // The virtual device is reported without a valid licence, and its message says so.
      Assert.False(gev.IsLicenseValid);
      Assert.Contains("No licence", gev.LicenseMessage);
      Assert.Equal("U3 Cam", u3v.ModelName);
      Assert.Equal("A0B1C2D3E4F50001", u3v.DeviceGUID);
      Assert.Equal("0007", usb.SerialNumber);
      uint count = system.DeviceCount;
      // A second Find must replace the list, not add to it, so the count stays the same.
      Assert.True(system.Find().IsOK);
      Assert.Equal(count, system.DeviceCount);

      System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
      // The handler sees each device with its interface. Setting aIgnore to true leaves that
      // device out of the list, so dropping Old Cam lowers the count by one.
      system.OnDeviceFound += (PvInterface aInterface, PvDeviceInfo aInfo, ref bool aIgnore) => {
        seen.Add(aInterface.Name + "/" + aInfo.ModelName);
        aIgnore = aInfo.ModelName == "Old Cam";
      };
      Assert.True(system.Find().IsOK);
      Assert.Contains("lo/X", seen);
      Assert.Contains("USB host controller/Old Cam", seen);
      Assert.Equal(count - 1, system.DeviceCount);

      PvDeviceInfo found = FoundBy("SN-4");
      // Collecting and finalizing here checks that the info stays usable after the system that
      // found it is gone.
      GC.Collect();
      GC.WaitForPendingFinalizers();
      // For a GEV device, the connection ID is its IP address.
      Assert.Equal(gev.IPAddress, Assert.IsType<PvDeviceInfoGEV>(found).ConnectionID);
      // A failed lookup gives NOT_FOUND and sets the out value to null.
      Assert.Equal(eBUSDotNet.PV_NOT_FOUND, system.FindDevice("no-such-device", out found).PvCode);
      Assert.Null(found);
    } finally {
      // The device is stopped and the settings file deleted even when an assertion fails, so later
      // tests do not find either of them.
      device.Stop();
      File.Delete(settings);
    }
  }
}
