/// <summary>
/// Encoding choices; zero, the default value, means none.
/// </summary>
public enum PvEncodingEnum {
  PvEncodingNone = 0,
  PvEncodingBraverel = 1
}
