/// <summary>
/// Unknown is -1, which leaves PCF, CLP and GenCP as 0, 1 and 2.
/// </summary>
public enum PvCameraBridgeType {
  PvCameraBridgeUnknown = -1,
  PvCameraBridgePCF,
  PvCameraBridgeCLP,
  PvCameraBridgeGenCP
}
