/// <summary>
/// The sink that PvSystem.OnDeviceFound registers on its system; it hands each found device to the
/// event's handlers.
/// </summary>
internal class PvSystemEventSinkImpl : PvSystemEventSink {
  private readonly PvSystem mSystem;

  public PvSystemEventSinkImpl(PvSystem aSystem) {
    mSystem = aSystem;
  }

  public override void OnDeviceFound(PvInterface aInterface, PvDeviceInfo aDeviceInfo, out bool aIgnore) {
    aIgnore = false;
    mSystem.RaiseDeviceFound(aInterface, aDeviceInfo, ref aIgnore);
  }
}
