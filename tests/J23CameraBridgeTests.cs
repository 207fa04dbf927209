/*
 * Connects a PvCameraBridge on a soft device's serial port 0 using a text camera file, and checks
 * the parser errors a bad file yields. It then sets parameters that the bridge turns into
 * commands, and saves and reloads the bridge's state through the configuration writer and reader.
 * A registered sink records each parameter change and each error.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

[Collection("Network")]
public class J23CameraBridgeTests {
  class Sink : PvCameraBridgeEventSink {
    public List<string> Seen = new List<string>();

    /// <summary>
    /// Records each change and refuses the value 13 with a busy code and message; the test expects
    /// that result to reach the caller unchanged.
    /// </summary>
    public override PvResult OnSetParameter(string aName, string aValue) {
      Seen.Add(aName + "=" + aValue);
      return aValue == "13" ? new PvResult(eBUSDotNet.PV_BUSY, "The camera is busy with 13.") : new PvResult(eBUSDotNet.PV_OK);
    }

    public override void OnError(string aMessage) {
      Seen.Add("error " + aMessage);
    }
  }

  [Fact]
  public void ACameraFileIsParsedAndItsParametersReachTheCamera() {
    PvSoftDeviceGEV device = new PvSoftDeviceGEV();
    device.AddStream(new PvStreamingChannelSourceDefault());
    Assert.True(device.Start("02:00:00:00:23:01").IsOK);
    string good = Path.GetTempFileName(), bad = Path.GetTempFileName();
    File.WriteAllText(good, "# camera\nInteger;Name=Gain;Value=4;Min=0;Max=255;Command=GAIN %v\\r\nString;Name=Label;Value=left;Command=LBL %v\\r\n");
    // The first line has a non-numeric value and the second an unknown kind. The Float line gives
    // no error, so exactly two errors are expected.
    File.WriteAllText(bad, "Integer;Name=Gain;Value=x;Command=G %v\nZoom;Name=Z;Command=Z\nFloat;Name=Exposure;Command=E %v\n");
    try {
      PvResult result = new PvResult();
      PvDevice receiver = PvDevice.CreateAndConnect("02:00:00:00:23:01", ref result);
      PvCameraBridge bridge = new PvCameraBridge(receiver, PvDeviceSerial.PvDeviceSerial0);
      Sink sink = new Sink();
      Assert.True(bridge.RegisterEventSink(sink).IsOK);

      Assert.Equal(eBUSDotNet.PV_INVALID_DATA_FORMAT, bridge.ConnectBraverelCameraFile(bad).PvCode);
      Assert.False(bridge.IsConnected);
      PvStringList errors = new PvStringList();
      Assert.True(bridge.GetBraverelCameraFileParserErrors(ref errors).IsOK);
      Assert.Equal(2u, errors.PvSize);
      Assert.Equal("line 1: a number of Gain does not parse", errors.GetItem(0));
      Assert.Equal("line 2: unknown kind 'Zoom'", errors.GetItem(1));
      Assert.Equal(new[] { "error line 1: a number of Gain does not parse", "error line 2: unknown kind 'Zoom'" }, sink.Seen);
      sink.Seen.Clear();

      Assert.True(bridge.ConnectBraverelCameraFile(good).IsOK);
      Assert.True(bridge.IsConnected);
      // The 16 bytes are the good file's two commands, GAIN 4 and LBL left, each ending in one
      // byte for \r: 7 + 9. The same count comes back.
      Assert.Equal(16ul, bridge.BytesSentToCamera);
      Assert.Equal(16ul, bridge.BytesReceivedFromCamera);
      PvGenParameterArray parameters = bridge.GetParameters();
      Assert.True(parameters.SetIntegerValue("Gain", 12).IsOK);
      // 300 is above Max 255, and 13 is refused by the sink, so neither is sent. Only GAIN 12 with
      // its \r adds 8 bytes, 16 + 8 = 24, and Gain stays 12.
      Assert.False(parameters.SetIntegerValue("Gain", 300).IsOK);
      PvResult refused = parameters.SetIntegerValue("Gain", 13);
      Assert.Equal((eBUSDotNet.PV_BUSY, "The camera is busy with 13."), (refused.PvCode, refused.Description));
      long gain;
      parameters.GetIntegerValue("Gain", out gain);
      Assert.Equal(12, gain);
      Assert.Equal(new[] { "Gain=12", "Gain=13" }, sink.Seen);
      Assert.Equal(24ul, bridge.BytesSentToCamera);
      Assert.Equal(24ul, bridge.BytesReceivedFromCamera);

      PvConfigurationWriter writer = new PvConfigurationWriter();
      // Store captures Gain 12 under Bridge. Setting 30 afterwards does not change the saved text,
      // so Load brings Gain back to 12.
      Assert.True(bridge.Save("Bridge", ref writer).IsOK);
      parameters.SetIntegerValue("Gain", 30);
      PvConfigurationReader reader = new PvConfigurationReader();
      string saved;
      writer.SaveToString(out saved);
      Assert.True(reader.LoadFromString(saved).IsOK);
      PvStringList restoreErrors = new PvStringList();
      Assert.True(bridge.Load("Bridge", ref reader, ref restoreErrors).IsOK);
      parameters.GetIntegerValue("Gain", out gain);
      Assert.Equal(12, gain);

      Assert.True(bridge.Disconnect().IsOK);
      Assert.True(bridge.UnregisterEventSink(sink).IsOK);
      PvDevice.Free(receiver);
    } finally {
      device.Stop();
      File.Delete(good);
      File.Delete(bad);
    }
  }
}
