/// <summary>
/// Interface kinds; zero, the default value, is Unknown.
/// </summary>
public enum PvInterfaceType {
  PvInterfaceTypeUnknown = 0,
  PvInterfaceTypeNetworkAdapter = 1,
  PvInterfaceTypeUSBHostController = 2
}
