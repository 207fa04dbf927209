/*
 * Checks a soft GigE Vision device built from a caller-defined streaming source. Start makes the
 * device call the source's register and feature hooks and report its control channel to a
 * registered event sink. The XML description it then serves pulls values such as width back from
 * the source. A second Start or Stop on the same device is refused with a state error, and
 * AddStream, Start and StartListening reject bad arguments.
 */
using System.Collections.Generic;
using Xunit;

/// <summary>
/// Tests in one xUnit collection never run in parallel with each other, so the devices these
/// classes start do not overlap in time.
/// </summary>
[Collection("Network")]
public class J27VirtualDeviceTests {
  /// <summary>
  /// Records each hook the device calls, so the test can check which ones Start and the XML request
  /// reached; GetWidth reports 800 so that a non-default width shows up in the XML.
  /// </summary>
  class WideSource : PvStreamingChannelSourceDefault {
    public List<string> Calls = new List<string>();
    public IPvRegister Gain;

    public override uint GetWidth() {
      Calls.Add("GetWidth");
      return 800;
    }

    public override void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
      Calls.Add("CreateRegisters");
      aFactory.AddRegister("GainRegister", 0x20000000, 4, PvGenAccessMode.PvGenAccessModeReadWrite);
    }

    public override void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
      Calls.Add("CreateGenApiFeatures");
      // The register added in CreateRegisters is looked up here by its address, so this hook
      // relies on that one having run first; the integer feature spans 0 to 100 on that 4-byte
      // register.
      Gain = aRegisterMap.GetRegisterByAddress(0x20000000);
      aFactory.SetName("SampleGain");
      aFactory.SetCategory("Custom");
      Assert.True(aFactory.CreateInteger(Gain, 0, 100).IsOK);
    }
  }

  class Listener : IPvVirtualDeviceGEVEventSink {
    public string StartedAt;
    public bool Stopped;

    public override void OnControlChannelStart(IPvVirtualDeviceGEV aDevice, string aMACAddress, string aIPAddress, string aMask, string aGateway, ushort aPort) {
      StartedAt = aMACAddress + " " + aIPAddress;
    }

    public override void OnControlChannelStop(IPvVirtualDeviceGEV aDevice) {
      Stopped = true;
    }
  }

  [Fact]
  public void StartsWithTheCallersSourceAndInfoAndStops() {
    WideSource source = new WideSource();
    Listener listener = new Listener();
    PvSoftDeviceGEV device = new PvSoftDeviceGEV();
    device.GetInfo().ModelName = "Wide Model";
    device.GetInfo().ManufacturerName = "Test Vendor";
    Assert.Equal("Wide Model", device.GetInfo().ModelName);
    Assert.True(device.AddStream(source).IsOK);
    Assert.True(device.RegisterEventSink(listener).IsOK);

    Assert.True(device.Start("02:00:00:00:27:01").IsOK);
    Assert.Contains("CreateRegisters", source.Calls);
    Assert.Contains("CreateGenApiFeatures", source.Calls);
    // StartedAt is the MAC, a space, then the IP, so this checks both the MAC passed to Start and
    // a loopback address.
    Assert.StartsWith("02:00:00:00:27:01 127.", listener.StartedAt);
    // The single register is the GainRegister the source added.
    Assert.Equal(1u, device.GetRegisterMap().RegisterCount);

    string xml;
    Assert.True(device.GetGenICamXMLFile(out xml).IsOK);
    Assert.Contains("ModelName=\"Wide Model\"", xml);
    Assert.Contains("<Integer Name=\"SampleGain\"", xml);
    Assert.Matches("(?s)<Integer Name=\"Width\".*?<Value>800</Value>", xml);
    Assert.Contains("GetWidth", source.Calls);
    Assert.True(device.GetStatistics().ReadRegsReceived > 0);
    PvSystem system = new PvSystem();
    PvDeviceInfo found;
    Assert.True(system.FindDevice("02:00:00:00:27:01", out found).IsOK);
    Assert.True(system.Find().IsOK);
    // The count of 2 matches the two lookups just made, FindDevice and Find.
    Assert.Equal(2ul, device.GetStatistics().DiscoveriesReceived);

    // Start on a running device is refused without stopping it, since the Stop that follows still
    // succeeds.
    Assert.Equal(eBUSDotNet.PV_STATE_ERROR, device.Start("02:00:00:00:27:01").PvCode);
    Assert.True(device.Stop().IsOK);
    Assert.True(listener.Stopped);
    Assert.Equal(eBUSDotNet.PV_STATE_ERROR, device.Stop().PvCode);
  }

  [Fact]
  public void RefusesANullSourceAndABadAddress() {
    PvSoftDeviceGEV device = new PvSoftDeviceGEV();
    Assert.Equal(eBUSDotNet.PV_INVALID_PARAMETER, device.AddStream(null).PvCode);
    Assert.Equal(eBUSDotNet.PV_INVALID_PARAMETER, device.Start("not a mac").PvCode);

    PvVirtualDeviceGEV listening = new PvVirtualDeviceGEV();
    Assert.Equal(eBUSDotNet.PV_NETWORK_CONFIG_ERROR, listening.StartListening("10.0.0.1").PvCode);
  }

  [Fact]
  public void DefaultSourceFollowsItsGeometry() {
    PvStreamingChannelSourceDefault source = new PvStreamingChannelSourceDefault(8, 2, PvPixelType.PvPixelRGB8, 2);
    // 8 x 2 pixels at 3 bytes each for RGB8 gives 48 bytes, and AllocBuffer sizes its buffer the
    // same way.
    Assert.Equal(48u, source.GetPayloadSize());
    Assert.Equal(48u, source.AllocBuffer().PvSize);
    Assert.Equal(eBUSDotNet.PV_INVALID_PARAMETER, source.SetWidth(5).PvCode);
    Assert.Equal(eBUSDotNet.PV_INVALID_PARAMETER, source.SetPixelType(PvPixelType.PvPixelBGR10).PvCode);
  }
}
