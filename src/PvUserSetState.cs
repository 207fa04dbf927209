/// <summary>
/// Save and load each have start and completed states, numbered 0 to 3.
/// </summary>
public enum PvUserSetState {
  PvUserSetStateSaveStart = 0,
  PvUserSetStateSaveCompleted = 1,
  PvUserSetStateLoadStart = 2,
  PvUserSetStateLoadCompleted = 3
}
