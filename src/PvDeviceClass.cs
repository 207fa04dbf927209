/// <summary>
/// Device classes 0–3 with Unknown at 999; the default value is Transmitter, not Unknown.
/// </summary>
public enum PvDeviceClass {
  PvDeviceClassTransmitter = 0,
  PvDeviceClassReceiver = 1,
  PvDeviceClassTransceiver = 2,
  PvDeviceClassPeripheral = 3,
  PvDeviceClassUnknown = 999
}
