/// <summary>
/// Five buffer formats numbered 0 to 4, so BMP is the default zero value.
/// </summary>
public enum PvBufferFormatType {
  PvBufferFormatBMP,
  PvBufferFormatRaw,
  PvBufferFormatTIFF,
  PvBufferFormatPNG,
  PvBufferFormatPTCDecompressedRaw
}
