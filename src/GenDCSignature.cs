/// <summary>
/// Signature values; zero, the default, is Undefined, beside one fixed code.
/// </summary>
public enum GenDCSignature {
  GenDCSignatureUndefined = 0,
  GenDCSignatureGNDC = 0x43444E47
}
