/*
 * Declares the streaming-source contract: getters and setters for geometry, pixel type and chunk
 * settings, range queries, members named for open, close and streaming start and stop, and hooks
 * that build registers and GenApi features from given factories.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

public interface IPvStreamingChannelSourceSwigInterface {
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef GetInterfaceCPtr();
  uint GetWidth();
  uint GetHeight();
  uint GetOffsetX();
  uint GetOffsetY();
  PvPixelType GetPixelType();
  /// <summary>
  /// Gives the allowed width as minimum, maximum and increment through out parameters rather than a
  /// return value.
  /// </summary>
  void GetWidthInfo(out uint aMin, out uint aMax, out uint aInc);
  void GetHeightInfo(out uint aMin, out uint aMax, out uint aInc);
  uint GetChunksSize();
  uint GetPayloadSize();
  PvScanType GetScanType();
  bool GetChunkModeActive();
  bool GetChunkEnable(uint aChunkID);
  /// <summary>
  /// The pixel type arrives through the out parameter, and the PvResult gives the outcome for the
  /// given index.
  /// </summary>
  PvResult GetSupportedPixelType(int aIndex, out PvPixelType aPixelType);
  PvResult GetSupportedChunk(int aIndex, out uint aID, out string aName);
  PvResult GetGevSCPSPacketSizeInfo(out uint aMax);
  PvResult SetWidth(uint aWidth);
  PvResult SetHeight(uint aHeight);
  PvResult SetOffsetX(uint aOffsetX);
  PvResult SetOffsetY(uint aOffsetY);
  PvResult SetPixelType(PvPixelType aPixelType);
  PvResult SetChunkModeActive(bool aEnabled);
  PvResult SetChunkEnable(uint aChunkID, bool aEnabled);
  void OnOpen(string aDestIP, ushort aDestPort);
  void OnClose();
  void OnStreamingStart();
  void OnStreamingStop();
  /// <summary>
  /// Takes the register map together with a register factory, while the next member takes a GenApi
  /// factory.
  /// </summary>
  void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory);
  void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory);
  bool IsPayloadTypeSupported(PvPayloadType aPayloadType);
  void SetMultiPartAllowed(bool aAllowed);
  void SetLargeLeaderTrailerEnabled(bool aEnabled, uint aMaxMultiPartCount);
  PvResult SetTestPayloadFormatMode(PvPayloadType aPayloadType);
}
