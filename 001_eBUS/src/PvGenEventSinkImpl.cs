/// <summary>
/// The sink that PvGenParameter.OnParameterUpdate registers on its parameter; it hands each notice
/// to the event's handlers.
/// </summary>
internal class PvGenEventSinkImpl : PvGenEventSink {
  private readonly OnParameterUpdateHandler mHandler;

  public PvGenEventSinkImpl(OnParameterUpdateHandler aHandler) {
    mHandler = aHandler;
  }

  public override void OnParameterUpdate(PvGenParameter aParameter) {
    mHandler(aParameter);
  }
}
