/// <summary>
/// Multi-part data kinds 1 through 13, with zero as Invalid, which is also what an unset value
/// reads as.
/// </summary>
public enum PvMultiPartDataType {
  PvMultiPartInvalid = 0,
  PvMultiPart2DImage = 1,
  PvMultiPart2DPlaneOfBiPlanar = 2,
  PvMultiPart2DPlaneOfTriPlanar = 3,
  PvMultiPart2DPlaneOfQuadPlanar = 4,
  PvMultiPart3DImage = 5,
  PvMultiPart3DPlaneOfBiPlanar = 6,
  PvMultiPart3DPlaneOfTriPlanar = 7,
  PvMultiPart3DPlaneOfQuadPlanar = 8,
  PvMultiPartConfidenceMap = 9,
  PvMultiPartChunkData = 10,
  PvMultiPartJPEGImage = 11,
  PvMultiPartJPEG2000Image = 12,
  PvMultiPartH264Image = 13
}
