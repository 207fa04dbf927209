/// <summary>
/// The sink that a PvAcquisitionStateManager registers on itself for its event; it hands each
/// state change to the manager's handlers.
/// </summary>
internal class PvAcquisitionStateEventSinkImpl : PvAcquisitionStateEventSink {
  private readonly PvAcquisitionStateManager mManager;

  public PvAcquisitionStateEventSinkImpl(PvAcquisitionStateManager aManager) {
    mManager = aManager;
  }

  public override void OnAcquisitionStateChanged(PvDevice aDevice, PvStream aStream, uint aSource, PvAcquisitionState aState) {
    mManager.mOnAcquisitionStateChanged?.Invoke(aDevice, aStream, aSource, aState);
  }
}
