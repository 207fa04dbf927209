/// <summary>
/// Cache modes; the default value is WriteThrough and Undefined is 999.
/// </summary>
public enum PvGenCache {
  PvGenCacheWriteThrough = 0,
  PvGenCacheWriteAround = 1,
  PvGenCacheNone = 2,
  PvGenCacheUndefined = 999
}
