/// <summary>
/// Namespace kinds; the default value is Standard and Undefined is 999.
/// </summary>
public enum PvGenNameSpace {
  PvGenNameSpaceStandard = 0,
  PvGenNameSpaceCustom = 1,
  PvGenNameSpaceUndefined = 999
}
