/// <summary>
/// Seven priority levels, from Idle at 0 up to TimeCritical at 6.
/// </summary>
public enum PvThreadPriority {
  Idle,
  Lowest,
  BelowNormal,
  Normal,
  AboveNormal,
  Highest,
  TimeCritical
}
