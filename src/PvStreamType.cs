/// <summary>
/// Unknown is -1, so GEV, U3V and RTP are numbered 0, 1 and 2.
/// </summary>
public enum PvStreamType {
  PvStreamTypeUnknown = -1,
  PvStreamTypeGEV,
  PvStreamTypeU3V,
  PvStreamTypeRTP
}
