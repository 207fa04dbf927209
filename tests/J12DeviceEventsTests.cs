/*
 * Checks how a software device's events and link changes reach a connected receiver. The first
 * test fires a mapped event twice through the messaging channel, checks the timestamps and the
 * order, then stops and restarts the device so the link is lost and regained. The second test maps
 * an event field and a register to GenICam features. It records the order in which each raw, safe
 * and GenICam event handler runs, and each control-channel write and read handler.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Xunit;

[Collection("Network")]
public class J12DeviceEventsTests {
  class Sink : PvDeviceEventSink {
    /// <summary>
    /// Each entry is the event ID in hex, the payload bytes and the block ID, or lost or back, in
    /// arrival order.
    /// </summary>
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
      // Only event 0x9001 is mapped, so firing any other ID is rejected with PV_INVALID_PARAMETER.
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
    // The last argument, 12, comes back as the block ID seen by the sink.
    Assert.True(channel.FireEvent(0x9001, new byte[] { 5, 6, 7 }, 3, 12).IsOK);
    Thread.Sleep(20);
    Assert.True(channel.FireEvent(0x9001, new byte[] { 8 }, 1, 13).IsOK);
    // Elapsed milliseconds are converted to microseconds so they can be compared with the
    // timestamp gap. The gap must be at least 20000 for the 20 ms sleep and no more than the time
    // measured around both calls.
    ulong elapsed = (ulong)(watch.Elapsed.TotalMilliseconds * 1000);
    Assert.InRange(sink.Timestamps[1] - sink.Timestamps[0], 20000ul, elapsed);
    Assert.Equal(eBUSDotNet.PV_INVALID_PARAMETER, channel.FireEvent(0x9999).PvCode);

    // Stopping the device drops the link, so the handler and the sink both hear it and Connected
    // turns false; restarting with the same MAC address brings it back.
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

  class MappedSource : PvStreamingChannelSourceDefault {
    public override void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
      // A 4-byte register at 0x30000000 backs the Level feature.
      aFactory.AddRegister("Level", 0x30000000, 4, PvGenAccessMode.PvGenAccessModeReadWrite);
    }

    public override void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
      aFactory.SetName("Level");
      aFactory.CreateInteger(aRegisterMap.GetRegisterByAddress(0x30000000));
      aFactory.SetName("EventLevel");
      // EventLevel reads 2 bytes at offset 2 of event 0x9002's data, so 9,9,0x34,0x12 gives 0x1234
      // little-endian, or 4660.
      aFactory.MapEvent(0x9002, 2, 2);
      aFactory.CreateInteger();
    }
  }

  [Fact]
  public void TheDevicesEventsAndControlChannelReachItsHandlers() {
    using (TestCamera camera = new TestCamera(new MappedSource(), "02:00:00:00:12:02")) {
      PvDevice device = camera.Device;
      List<string> heard = new List<string>();
      device.OnEvent += (aDevice, aEventID, aChannel, aBlockID, aTimestamp, aData, aDataLength) => heard.Add("event " + aEventID.ToString("X") + ":" + string.Join(",", aData) + ":" + aDataLength);
      device.OnEventSafe += (aDevice, aEventID, aChannel, aBlockID, aTimestamp, aData) => heard.Add("event safe " + string.Join(",", aData));
      device.OnEventGenICam += (aDevice, aEventID, aChannel, aBlockID, aTimestamp, aData) => heard.Add("genicam " + aData.PvSize + " " + aData.GetItem(0).Name + "=" + aData.GetItem(0).ValueToString());
      device.OnCmdLinkWrite += (aDevice, aBuffer, aAddress, aLength) => heard.Add("write " + aAddress.ToString("X") + ":" + string.Join(",", aBuffer) + ":" + aLength);
      device.OnCmdLinkWriteSafe += (aDevice, aBuffer, aAddress) => heard.Add("write safe " + string.Join(",", aBuffer));
      device.OnCmdLinkRead += (aDevice, aBuffer, aAddress, aLength) => heard.Add("read " + aAddress.ToString("X") + ":" + string.Join(",", aBuffer) + ":" + aLength);
      device.OnCmdLinkReadSafe += (aDevice, aBuffer, aAddress) => heard.Add("read safe " + string.Join(",", aBuffer));
      device.OnLinkReconnected += aDevice => heard.Add("back");

      // One event runs the raw, safe and GenICam handlers in that order. Setting Level to 7 writes
      // 7,0,0,0 over 4 bytes, and reading 2 bytes back gives 7,0.
      Assert.True(camera.Soft.GetMessagingChannel().FireEvent(0x9002, new byte[] { 9, 9, 0x34, 0x12 }, 4).IsOK);
      Assert.True(device.Parameters.SetIntegerValue("Level", 7).IsOK);
      Assert.True(device.ReadMemory(0x30000000, new byte[2], 2).IsOK);
      // Restarting with the same MAC makes the receiver reconnect, so back is the last entry
      // heard.
      Assert.True(camera.Soft.Stop().IsOK);
      Assert.True(camera.Soft.Start("02:00:00:00:12:02").IsOK);
      Assert.Equal(new[] {
        "event 9002:9,9,52,18:4", "event safe 9,9,52,18", "genicam 1 EventLevel=4660",
        "write 30000000:7,0,0,0:4", "write safe 7,0,0,0", "read 30000000:7,0:2", "read safe 7,0", "back" }, heard.ToArray());
    }
  }
}
