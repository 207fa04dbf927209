/// <summary>
/// Access modes 0–4 with Undefined at 999; the default value is NotImplemented.
/// </summary>
public enum PvGenAccessMode {
  PvGenAccessModeNotImplemented = 0,
  PvGenAccessModeNotAvailable = 1,
  PvGenAccessModeWriteOnly = 2,
  PvGenAccessModeReadOnly = 3,
  PvGenAccessModeReadWrite = 4,
  PvGenAccessModeUndefined = 999
}
