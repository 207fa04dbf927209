/*
 * Checks, from a connected receiver, registers and GenICam features defined by a source. Writes
 * and reads of the Gain feature pass through the register's event sink as pre and post pairs. A
 * read-only register backs an enumeration that can be read but not set, and the range and access
 * rules hold on the receiver path.
 */
using System.Collections.Generic;
using Xunit;

[Collection("Network")]
public class J29RegistersAndFeaturesTests {
  /// <summary>
  /// Logs each hook with the register name; the accesses in the test succeed while PreRead and
  /// PreWrite return OK.
  /// </summary>
  class RecordingSink : IPvRegisterEventSink {
    public List<string> Calls = new List<string>();
    public override PvResult PreRead(IPvRegister aRegister) { Calls.Add("PreRead " + aRegister.Name); return new PvResult(eBUSDotNet.PV_OK); }
    public override void PostRead(IPvRegister aRegister) { Calls.Add("PostRead " + aRegister.Name); }
    public override PvResult PreWrite(IPvRegister aRegister) { Calls.Add("PreWrite " + aRegister.Name); return new PvResult(eBUSDotNet.PV_OK); }
    public override void PostWrite(IPvRegister aRegister) { Calls.Add("PostWrite " + aRegister.Name); }
  }

  class FeatureSource : PvStreamingChannelSourceDefault {
    public RecordingSink Sink = new RecordingSink();
    public IPvRegisterMap Map;

    public override void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
      aFactory.AddRegister("GainRegister", 0x20000000, 4, PvGenAccessMode.PvGenAccessModeReadWrite, Sink);
      aFactory.AddRegister("StatusRegister", 0x20000004, 4, PvGenAccessMode.PvGenAccessModeReadOnly, Sink);
      // A 4-byte register at 0x20000002 would cover bytes 2 to 5, overlapping both registers
      // above, so adding it fails.
      Assert.False(aFactory.AddRegister("Overlapping", 0x20000002, 4, PvGenAccessMode.PvGenAccessModeReadWrite).IsOK);
    }

    public override void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
      Map = aRegisterMap;
      // Name, category, description and unit are set on the factory before the Create call that
      // builds the feature.
      aFactory.SetName("Gain");
      aFactory.SetCategory("Analog");
      aFactory.SetDescription("Sensor gain");
      aFactory.SetUnit("dB");
      aFactory.CreateInteger(aRegisterMap.GetRegisterByAddress(0x20000000), 0, 100);
      aFactory.SetName("Status");
      // The entries map register value 0 to Idle and 1 to Busy.
      aFactory.AddEnumEntry("Idle", 0);
      aFactory.AddEnumEntry("Busy", 1);
      aFactory.CreateEnum(aRegisterMap.GetRegisterByAddress(0x20000004));
    }
  }

  [Fact]
  public void ACallersFeatureReachesItsRegisterAndSinkFromTheReceiver() {
    FeatureSource source = new FeatureSource();
    using (TestCamera camera = new TestCamera(source, "02:00:00:00:29:01")) {
      PvGenParameterArray parameters = camera.Device.Parameters;
      PvGenInteger gain = parameters.GetInteger("Gain");
      string description, category;
      gain.GetDescription(out description);
      gain.GetCategory(out category);
      Assert.Equal("Sensor gain", description);
      Assert.Equal("Analog", category);

      Assert.True(parameters.SetIntegerValue("Gain", 42).IsOK);
      Assert.Equal(new[] { "PreWrite GainRegister", "PostWrite GainRegister" }, source.Sink.Calls.ToArray());
      uint stored;
      Assert.True(source.Map.GetRegisterByAddress(0x20000000).Read(out stored).IsOK);
      Assert.Equal(42u, stored);

      // Clears anything the direct map read above may have logged, so that only the feature read
      // is checked.
      source.Sink.Calls.Clear();
      long read;
      Assert.True(parameters.GetIntegerValue("Gain", out read).IsOK);
      Assert.Equal(42, read);
      Assert.Equal(new[] { "PreRead GainRegister", "PostRead GainRegister" }, source.Sink.Calls.ToArray());

      // Writing through the register map is not held back by the read-only access that the
      // receiver is held to.
      source.Map.GetRegisterByAddress(0x20000004).Write(1);
      string status;
      Assert.True(parameters.GetEnumValue("Status", out status).IsOK);
      Assert.Equal("Busy", status);
      Assert.Equal(eBUSDotNet.PV_GENERIC_ERROR, parameters.SetEnumValue("Status", "Idle").PvCode);
      // 101 is one above the maximum passed to CreateInteger.
      Assert.Equal(eBUSDotNet.PV_INVALID_PARAMETER, parameters.SetIntegerValue("Gain", 101).PvCode);
      Assert.False(camera.Device.WriteMemory(0x20000004, new byte[4], 4).IsOK);

      string xml;
      camera.Soft.GetGenICamXMLFile(out xml);
      Assert.Contains("<Enumeration Name=\"Status\"", xml);
    }
  }
}
