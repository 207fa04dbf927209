/// <summary>
/// Unknown is set to -1, so Unlocked becomes 0 and Locked becomes 1.
/// </summary>
public enum PvAcquisitionState {
  PvAcquisitionStateUnknown = -1,
  PvAcquisitionStateUnlocked,
  PvAcquisitionStateLocked
}
