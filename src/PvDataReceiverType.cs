/// <summary>
/// Unknown is -1, and the four receiver kinds that follow take 0 through 3.
/// </summary>
public enum PvDataReceiverType {
  PvDataReceiverTypeUnknown = -1,
  PvDataReceiverTypeEBusDriver,
  PvDataReceiverTypeUserMode,
  PvDataReceiverTypeTCP,
  PvDataReceiverTypeGEVDriverDMA
}
