/// <summary>
/// Parameter kinds; the default value is Integer and Undefined is 999.
/// </summary>
public enum PvGenType {
  PvGenTypeInteger = 0,
  PvGenTypeEnum = 1,
  PvGenTypeBoolean = 2,
  PvGenTypeString = 3,
  PvGenTypeCommand = 4,
  PvGenTypeFloat = 5,
  PvGenTypeRegister = 6,
  PvGenTypeUndefined = 999
}
