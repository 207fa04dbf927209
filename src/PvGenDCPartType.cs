/// <summary>
/// Same names and codes as GenDCPartType, so an integer cast carries a value between the two
/// unchanged.
/// </summary>
public enum PvGenDCPartType {
  PvGenDCPartTypeUndefined = 0,
  PvGenDCPartTypeMetadataGenICamChunk = 0x4001,
  PvGenDCPartTypeMetadataGenICamXML = 0x4002,
  PvGenDCPartType1D = 0x4100,
  PvGenDCPartType2D = 0x4200,
  PvGenDCPartType2DJPEG = 0x4201,
  PvGenDCPartType2DJPEG2000 = 0x4202,
  PvGenDCPartType2DH264 = 0x4203
}
