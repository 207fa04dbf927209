/// <summary>
/// Visibility levels; the default value is Beginner and Undefined is 999.
/// </summary>
public enum PvGenVisibility {
  PvGenVisibilityBeginner = 0,
  PvGenVisibilityExpert = 1,
  PvGenVisibilityGuru = 2,
  PvGenVisibilityInvisible = 3,
  PvGenVisibilityUndefined = 999
}
