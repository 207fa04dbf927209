/// <summary>
/// Device kinds; Unknown is -1, so the default value is GEV.
/// </summary>
public enum PvDeviceType {
  PvDeviceTypeUnknown = -1,
  PvDeviceTypeGEV = 0,
  PvDeviceTypeU3V = 1
}
