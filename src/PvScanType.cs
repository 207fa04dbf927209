/// <summary>
/// Scan types: -1 marks invalid, and area, line and their 3D forms take 0 to 3.
/// </summary>
public enum PvScanType {
  PvScanTypeInvalid = -1,
  PvScanTypeArea = 0,
  PvScanTypeLine = 1,
  PvScanTypeArea3D = 2,
  PvScanTypeLine3D = 3
}
