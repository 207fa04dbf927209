/// <summary>
/// Display representations 0 through 6, with Undefined at 999; the default value is Linear.
/// </summary>
public enum PvGenRepresentation {
  PvGenRepresentationLinear = 0,
  PvGenRepresentationLogarithmic = 1,
  PvGenRepresentationBoolean = 2,
  PvGenRepresentationPureNumber = 3,
  PvGenRepresentationHexNumber = 4,
  PvGenRepresentationIPV4Address = 5,
  PvGenRepresentationMACAddress = 6,
  PvGenRepresentationUndefined = 999
}
