/// <summary>
/// Five access values numbered from zero, so Unknown is 0 and ReadOnly is 4.
/// </summary>
public enum PvAccessType {
  PvAccessUnknown,
  PvAccessOpen,
  PvAccessControl,
  PvAccessExclusive,
  PvAccessReadOnly
}
