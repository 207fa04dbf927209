/*
 * Starts three software GigE Vision devices with RTP enabled on the first two only, and checks
 * that session discovery lists exactly those two, each with its own address and a port that opens
 * only its own session.
 */
using System.Collections.Generic;
using Xunit;

[Collection("Network")]
public class J10SessionDiscoveryTests {
  [Fact]
  public void RtpDevicesAreListedWithTheirAddressesAndPorts() {
    PvSystem system = new PvSystem();
    List<PvSoftDeviceGEV> devices = new List<PvSoftDeviceGEV>();
    List<string> ips = new List<string>();
    try {
      for (int i = 1; i <= 3; i++) {
        PvSoftDeviceGEV device = new PvSoftDeviceGEV();
        device.AddStream(new PvStreamingChannelSourceDefault());
        device.SetRTPProtocolEnabled(i < 3);
        Assert.True(device.Start("02:00:00:00:10:0" + i).IsOK);
        devices.Add(device);
        PvDeviceInfo info;
        Assert.True(system.FindDevice("02:00:00:00:10:0" + i, out info).IsOK);
        ips.Add(info.ConnectionID);
      }

      Dictionary<string, ushort> ports = new Dictionary<string, ushort>();
      uint count = system.DiscoverSessions();
      for (uint i = 0; i < count; i++) {
        PvSessionInfo session = new PvSessionInfo();
        Assert.True(system.GetSessionInfo(i, session).IsOK);
        // Dictionary.Add throws on a repeated address, so a device listed twice fails here.
        ports.Add(session.Address, session.Port);
      }
      Assert.Equal(new[] { ips[0], ips[1] }, ports.Keys);
      Assert.NotEqual(ports[ips[0]], ports[ips[1]]);
      // Each listed port is the one its device serves its session on.
      foreach (string ip in ports.Keys) {
        PvStreamRTP rtp = new PvStreamRTP();
        Assert.True(rtp.Open(ip, ports[ip], "127.0.0.1").IsOK);
        rtp.Close();
      }
      // Pairing the first device's address with the second device's port must fail, which shows
      // the ports are not interchangeable.
      Assert.False(new PvStreamRTP().Open(ips[0], ports[ips[1]], "127.0.0.1").IsOK);
    } finally {
      // Stops every device that started, even when an assertion failed partway.
      foreach (PvSoftDeviceGEV device in devices) device.Stop();
    }
  }
}
