/// <summary>
/// GenDC header kinds with fixed codes; zero, the C# default, is Undefined.
/// </summary>
public enum GenDCHeaderType {
  GenDCHeaderTypeUndefined = 0,
  GenDCHeaderTypeContainer = 0x1000,
  GenDCHeaderTypeComponent = 0x2000,
  GenDCHeaderTypeFlowTable = 0x3000,
  GenDCHeaderTypePart = 0x4000
}
