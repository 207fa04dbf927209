/// <summary>
/// GenDC part kinds; zero, the default value, is Undefined, and the 2D variants run 0x4200 through
/// 0x4203.
/// </summary>
public enum GenDCPartType {
  GenDCPartTypeUndefined = 0,
  GenDCPartTypeMetadataGenICamChunk = 0x4001,
  GenDCPartTypeMetadataGenICamXML = 0x4002,
  GenDCPartType1D = 0x4100,
  GenDCPartType2D = 0x4200,
  GenDCPartType2DJPEG = 0x4201,
  GenDCPartType2DJPEG2000 = 0x4202,
  GenDCPartType2DH264 = 0x4203
}
