/// <summary>
/// Trigger mode, off or on, with implicit values 0 and 1.
/// </summary>
public enum TriggerModeEnum {
  TRIGGER_MODE_OFF,
  TRIGGER_MODE_ON
}
