/// <summary>
/// Trigger source, software or user, with implicit values 0 and 1.
/// </summary>
public enum TriggerSourceEnum {
  TRIGGER_SOURCE_SOFTWARE,
  TRIGGER_SOURCE_USER
}
