/// <summary>
/// Explicit codes: Invalid -1, None 0, Even 1, Odd 2, so None is the default.
/// </summary>
public enum PvParity {
  PvParityInvalid = -1,
  PvParityNone = 0,
  PvParityEven = 1,
  PvParityOdd = 2
}
