/// <summary>
/// Payload kinds; Undefined is -1, so an unset value reads as None (0), and device-specific kinds
/// start at 0x8000.
/// </summary>
public enum PvPayloadType {
  PvPayloadTypeUndefined = -1,
  PvPayloadTypeNone = 0,
  PvPayloadTypeImage = 1,
  PvPayloadTypeRawData = 2,
  PvPayloadTypeFile = 3,
  PvPayloadTypeChunkData = 4,
  PvPayloadTypeExtendedChunkData = 5,
  PvPayloadTypeJPEG = 6,
  PvPayloadTypeJPEG2000 = 7,
  PvPayloadTypeH264 = 8,
  PvPayloadTypeMultiZone = 9,
  PvPayloadTypeMultiPart = 10,
  PvPayloadTypeGenDC = 11,
  PvPayloadTypeDeviceSpecificBase = 0x8000,
  PvPayloadTypeBraverelCompressed = 0x8001
}
