/// <summary>
/// Open modes; the default value is Read and Undefined is 999.
/// </summary>
public enum PvGenOpenMode {
  PvGenOpenModeRead = 0,
  PvGenOpenModeWrite = 1,
  PvGenOpenModeUndefined = 999
}
