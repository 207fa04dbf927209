/// <summary>
/// Component kinds 0 through 9, plus Metadata at 0x8001; an unset value reads as Undefined.
/// </summary>
public enum PvComponentType {
  PvComponentUndefined = 0,
  PvComponentIntensity = 1,
  PvComponentInfrared = 2,
  PvComponentUltraviolet = 3,
  PvComponentRange = 4,
  PvComponentReflectance = 5,
  PvComponentConfidence = 6,
  PvComponentScatter = 7,
  PvComponentDisparity = 8,
  PvComponentMultispectral = 9,
  PvComponentMetadata = 0x8001
}
