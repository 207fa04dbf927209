using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Xunit;

[Collection("Network")]
public class J12DeviceEventsTests {
  class Sink : PvDeviceEventSink {
    public List<string> Heard = new List<string>();
    public List<ulong> Timestamps = new List<ulong>();
    public override void OnLinkDisconnected(PvDevice aDevice) { Heard.Add("lost"); }
    public override void OnLinkReconnected(PvDevice aDevice) { Heard.Add("back"); }
    public override void OnEvent(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, byte[] aData, uint aDataLength) {
      Heard.Add(aEventID.ToString("X") + ":" + string.Join(",", aData) + ":" + aBlockID);
      Timestamps.Add(aTimestamp);
    }
  }

  class EventSource : PvStreamingChannelSourceDefault {
    public override void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
      aFactory.MapEvent(0x9001, 0x40000000, 4);
    }
  }

  [Fact]
  public void LinkLossReconnectionAndFiredEventsReachTheReceiver() {
    PvSoftDeviceGEV soft = new PvSoftDeviceGEV();
    soft.AddStream(new EventSource());
    Assert.True(soft.Start("02:00:00:00:12:01").IsOK);
    PvResult result = new PvResult();
    new PvSystem().FindDevice("02:00:00:00:12:01", out PvDeviceInfo info);
    PvDevice device = PvDevice.CreateAndConnect(info.ConnectionID, ref result);
    Sink sink = new Sink();
    Assert.True(device.RegisterEventSink(sink).IsOK);
    bool lostEvent = false;
    device.OnLinkDisconnected += aDevice => lostEvent = true;

    IPvMessageChannel channel = soft.GetMessagingChannel();
    Stopwatch watch = Stopwatch.StartNew();
    Assert.True(channel.FireEvent(0x9001, new byte[] { 5, 6, 7 }, 3, 12).IsOK);
    Thread.Sleep(20);
    Assert.True(channel.FireEvent(0x9001, new byte[] { 8 }, 1, 13).IsOK);
    ulong elapsed = (ulong)(watch.Elapsed.TotalMilliseconds * 1000);
    Assert.InRange(sink.Timestamps[1] - sink.Timestamps[0], 20000ul, elapsed);
    Assert.Equal(eBUSDotNet.PV_INVALID_PARAMETER, channel.FireEvent(0x9999).PvCode);

    Assert.True(soft.Stop().IsOK);
    Assert.True(lostEvent);
    Assert.False(device.Connected);
    Assert.True(soft.Start("02:00:00:00:12:01").IsOK);
    Assert.True(device.Connected);
    Assert.Equal(new[] { "9001:5,6,7:12", "9001:8:13", "lost", "back" }, sink.Heard.ToArray());
    device.Disconnect();
    PvDevice.Free(device);
    soft.Stop();
  }
}
