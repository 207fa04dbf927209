/// <summary>
/// Device info kinds; Unknown is -1, so a default-initialized value reads as GEV.
/// </summary>
public enum PvDeviceInfoType {
  PvDeviceInfoTypeUnknown = -1,
  PvDeviceInfoTypeGEV = 0,
  PvDeviceInfoTypeBraverelProtocol = 1,
  PvDeviceInfoTypeU3V = 2,
  PvDeviceInfoTypeUSB = 3
}
