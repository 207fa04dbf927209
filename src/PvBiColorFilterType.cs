/// <summary>
/// Numbering starts at 1, so 1X3 is 2 and the default zero has no name.
/// </summary>
public enum PvBiColorFilterType {
  PvBiColorFilter1X2 = 1,
  PvBiColorFilter1X3
}
