/// <summary>
/// Invalid is -1, Serial0 and Serial1 are 0 and 1, then Bulk0 through Bulk7 take 2 through 9.
/// </summary>
public enum PvDeviceSerial {
  PvDeviceSerialInvalid = -1,
  PvDeviceSerial0 = 0,
  PvDeviceSerial1 = 1,
  PvDeviceSerialBulk0 = 2,
  PvDeviceSerialBulk1 = 3,
  PvDeviceSerialBulk2 = 4,
  PvDeviceSerialBulk3 = 5,
  PvDeviceSerialBulk4 = 6,
  PvDeviceSerialBulk5 = 7,
  PvDeviceSerialBulk6 = 8,
  PvDeviceSerialBulk7 = 9
}
