/// <summary>
/// Byte orders; the default value is Little and Undefined is 999.
/// </summary>
public enum PvGenEndianness {
  PvGenEndiannessLittle = 0,
  PvGenEndiannessBig = 1,
  PvGenEndiannessUndefined = 999
}
