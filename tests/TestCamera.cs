using System;
using Xunit;

/// <summary>
/// A started virtual device with the caller's source, a receiver connected to it and an open
/// stream, as an application sets them up; Dispose takes them down.
/// </summary>
class TestCamera : IDisposable {
  public PvSoftDeviceGEV Soft = new PvSoftDeviceGEV();
  public PvDevice Device;
  public PvStream Stream;

  public TestCamera(IPvSWStreamingChannelSourceSwigInterface aSource, string aMAC, bool aRTP = false, bool aGenDC = false) {
    Soft.GetInfo().ModelName = "Test Model";
    Assert.True(Soft.AddStream(aSource).IsOK);
    Soft.SetRTPProtocolEnabled(aRTP);
    Soft.SetGenDCEnabled(aGenDC);
    Assert.True(Soft.Start(aMAC).IsOK);
    PvDeviceInfo info;
    Assert.True(new PvSystem().FindDevice(aMAC, out info).IsOK);
    PvResult result = new PvResult();
    Device = PvDevice.CreateAndConnect(info, ref result);
    Assert.True(result.IsOK);
    Stream = PvStream.CreateAndOpen(info, ref result);
    Assert.True(result.IsOK);
  }

  public void Dispose() {
    Device.Parameters.ExecuteCommand("AcquisitionStop");
    Stream.Close();
    PvStream.Free(Stream);
    Device.Disconnect();
    PvDevice.Free(Device);
    Soft.Stop();
  }
}
