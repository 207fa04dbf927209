/// <summary>
/// The sink that PvGenParameter.OnParameterUpdate registers on its parameter; it hands each notice
/// to the event's handlers.
/// </summary>
internal class PvGenEventSinkImpl : PvGenEventSink {
  internal OnParameterUpdateHandler mHandler;

  public override void OnParameterUpdate(PvGenParameter aParameter) {
    mHandler?.Invoke(aParameter);
  }
}
