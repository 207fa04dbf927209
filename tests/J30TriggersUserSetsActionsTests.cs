/*
 * Checks trigger, user set and action command handling of the soft device from a connected
 * receiver. A trigger source with a FrameStart selector holds frames back until TriggerSoftware
 * fires while Software is selected, and its Line1 entry cannot be selected until an availability
 * boolean is set. A second source lets a saved user set restore Gain, with each save and load
 * reported to a notify object. Action commands reach the handler only once the group mask matches.
 */
using System.Collections.Generic;
using Xunit;

[Collection("Network")]
public class J30TriggersUserSetsActionsTests {
  class Callback : IPvTriggerCallback {
    public List<string> Fired = new List<string>();
    public override void TriggerCallbackMethod(IPvTriggerSelector aTriggerSelector) { Fired.Add(aTriggerSelector.Name); }
  }

  class LineTriggerSource : PvStreamingChannelSourceTrigger {
    /// <summary>
    /// The trigger registers start at 0x30000000; the test later reads offset 4 and writes offset
    /// 12 from that base.
    /// </summary>
    public LineTriggerSource() : base(0, 0x30000000) { }
    public override void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
      base.CreateGenApiFeatures(aRegisterMap, aFactory);
      aFactory.SetName("Line1Enabled");
      aFactory.CreateBoolean();
      // Line1 in TriggerSource is offered only while Line1Enabled is true.
      aFactory.SetPIsAvailableForEnumEntry("TriggerSource", "Line1", "Line1Enabled");
    }
  }

  [Fact]
  public void ASoftwareTriggerFromTheReceiverCallsTheCallbackAndLetsAFrameOut() {
    LineTriggerSource source = new LineTriggerSource();
    PvTriggerSelectorFrameStart frameStart = new PvTriggerSelectorFrameStart();
    Callback callback = new Callback();
    source.AddSelector(TriggerSelectorEnum.TRIGGER_SELECTOR_FRAMESTART, frameStart);
    source.AddSelectorTriggerCallback(TriggerSelectorEnum.TRIGGER_SELECTOR_FRAMESTART, callback);
    source.AddSource(0, "Software");
    source.AddSource(1, "Line1");
    using (TestCamera camera = new TestCamera(source, "02:00:00:00:30:01")) {
      PvGenParameterArray parameters = camera.Device.Parameters;
      Assert.True(parameters.SetIntegerValue("Width", 16).IsOK);
      Assert.True(parameters.SetIntegerValue("Height", 2).IsOK);
      Assert.True(parameters.SetEnumValue("TriggerMode", "On").IsOK);
      PvBuffer buffer = new PvBuffer();
      // 32 bytes is 16 x 2, one byte per pixel, so it holds one frame.
      buffer.Alloc(32);
      camera.Stream.QueueBuffer(buffer);
      parameters.ExecuteCommand("AcquisitionStart");
      PvBuffer received;
      PvResult operation = new PvResult();
      // With trigger mode on and no trigger yet, no frame arrives within 100 ms and the FrameStart
      // selector waits in the armed state.
      Assert.Equal(eBUSDotNet.PV_TIMEOUT, camera.Stream.RetrieveBuffer(out received, ref operation, 100).PvCode);
      Assert.Equal(IPvTriggerSelector.State.State_Armed, frameStart.TriggerState);
      Assert.False(parameters.SetEnumValue("TriggerSource", "Line1").IsOK);
      Assert.True(parameters.SetBooleanValue("Line1Enabled", true).IsOK);
      Assert.True(parameters.SetEnumValue("TriggerSource", "Line1").IsOK);
      // With Line1 selected the software trigger is ignored, so the callback list stays empty.
      parameters.ExecuteCommand("TriggerSoftware");
      Assert.Empty(callback.Fired);
      Assert.True(parameters.SetEnumValue("TriggerSource", "Software").IsOK);
      Assert.True(parameters.ExecuteCommand("TriggerSoftware").IsOK);
      Assert.Equal(new[] { "FrameStart" }, callback.Fired.ToArray());
      Assert.Equal(IPvTriggerSelector.State.State_Fired, frameStart.TriggerState);
      Assert.True(camera.Stream.RetrieveBuffer(out received, ref operation, 2000).IsOK);
      Assert.Equal(1ul, received.BlockID);
      byte[] mode = new byte[4];
      Assert.True(camera.Device.ReadMemory(0x30000004, mode, 4).IsOK);
      // The trigger mode register at offset 4 reads 1 after TriggerMode was set to On.
      Assert.Equal(1, mode[0]);
      // Writing 1 at offset 12 through raw memory fires the trigger a second time without going
      // through the features.
      Assert.True(camera.Device.WriteMemory(0x3000000C, new byte[] { 1, 0, 0, 0 }, 4).IsOK);
      Assert.Equal(2, callback.Fired.Count);
    }
  }

  class Persisting : IPvRegisterEventSink {
    /// <summary>
    /// Reports success for each register the device asks it to persist, and the user set test
    /// depends on that.
    /// </summary>
    public override PvResult Persist(IPvRegister aRegister, IPvRegisterStore aStore) { return new PvResult(eBUSDotNet.PV_OK); }
  }

  class UserSetSource : PvStreamingChannelSourceDefault {
    public Persisting Sink = new Persisting();
    public override void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
      aFactory.AddRegister("GainRegister", 0x20000000, 4, PvGenAccessMode.PvGenAccessModeReadWrite, Sink);
    }
    public override void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
      aFactory.SetName("Gain");
      aFactory.CreateInteger(aRegisterMap.GetRegisterByAddress(0x20000000), 0, 100);
    }
  }

  class Notify : IPvUserSetNotify {
    public List<string> States = new List<string>();
    public override PvResult UserSetStateNotify(PvUserSetState aUserSetState, uint aUserSetIndex) {
      States.Add(aUserSetState + " " + aUserSetIndex);
      return new PvResult(eBUSDotNet.PV_OK);
    }
  }

  class Handler : IActionHandler {
    public int Actions;
    public override void OnActionCommand(SWIGTYPE_p_PvVirtualDeviceLib__GEV_ActionCmd aActionCmd) { Actions++; }
  }

  [Fact]
  public void UserSetsAndActionsDrivenFromTheReceiverReachTheCaller() {
    UserSetSource source = new UserSetSource();
    Notify notify = new Notify();
    Handler handler = new Handler();
    PvSoftDeviceGEV soft = new PvSoftDeviceGEV();
    soft.AddStream(source);
    // Two user sets are made; UserSet1 shows up as index 1 in the notify calls below.
    soft.SetUserSetCount(2);
    soft.SetUserSetNotify(notify);
    soft.SetActionHandler(handler);
    Assert.True(soft.Start("02:00:00:00:30:02").IsOK);
    PvResult result = new PvResult();
    PvDevice device = PvDevice.CreateAndConnect(new PvSystem().FindDevice("02:00:00:00:30:02", out PvDeviceInfo info).IsOK ? info.ConnectionID : "", ref result);
    try {
      PvGenParameterArray parameters = device.Parameters;
      parameters.SetIntegerValue("Gain", 7);
      parameters.SetEnumValue("UserSetSelector", "UserSet1");
      Assert.True(parameters.ExecuteCommand("UserSetSave").IsOK);
      parameters.SetIntegerValue("Gain", 9);
      // The load brings back the 7 that was saved before Gain was changed to 9.
      Assert.True(parameters.ExecuteCommand("UserSetLoad").IsOK);
      long gain;
      parameters.GetIntegerValue("Gain", out gain);
      Assert.Equal(7, gain);
      Assert.Equal(new[] { "PvUserSetStateSaveStart 1", "PvUserSetStateSaveCompleted 1", "PvUserSetStateLoadStart 1", "PvUserSetStateLoadCompleted 1" }, notify.States.ToArray());
      parameters.SetEnumValue("UserSetSelector", "Default");
      // The Default entry cannot be saved over.
      Assert.False(parameters.ExecuteCommand("UserSetSave").IsOK);

      parameters.ExecuteCommand("ActionCommand");
      // The first command is counted by the device but not passed to the handler while
      // ActionGroupMask keeps its starting value. Once the mask is 1 the command is passed on,
      // giving 1 handled and 2 received.
      Assert.Equal(0, handler.Actions);
      parameters.SetIntegerValue("ActionGroupMask", 1);
      parameters.ExecuteCommand("ActionCommand");
      Assert.Equal(1, handler.Actions);
      Assert.Equal(2ul, soft.GetStatistics().ActionCommandsReceived);
    } finally {
      device.Disconnect();
      PvDevice.Free(device);
      soft.Stop();
    }
  }
}
