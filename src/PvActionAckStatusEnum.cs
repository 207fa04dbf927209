/// <summary>
/// Four acknowledgement statuses numbered 0 to 3, with OK as the default zero value.
/// </summary>
public enum PvActionAckStatusEnum {
  PvActionAckStatusOK,
  PvActionAckStatusLate,
  PvActionAckStatusOverflow,
  PvActionAckStatusNoRefTime
}
