/// <summary>
/// Numbering starts at 1, so 3X3 is 2 and the default zero matches no member.
/// </summary>
public enum PvBayerFilterType {
  PvBayerFilterSimple = 1,
  PvBayerFilter3X3
}
