/// <summary>
/// Callbacks a device event sink implements: link disconnect and reconnect, events delivered as raw
/// bytes or as a GenICam parameter list, and command-link reads and writes.
/// </summary>
public interface PvDeviceEventSinkSwigInterface {
  /// <summary>
  /// Hides the HandleRef accessor for the native object from editor completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  global::System.Runtime.InteropServices.HandleRef GetInterfaceCPtr();
  void OnLinkDisconnected(PvDevice aDevice);
  void OnLinkReconnected(PvDevice aDevice);
  void OnEvent(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, byte[] aData, uint aDataLength);
  void OnEventGenICam(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, PvGenParameterList aData);
  void OnCmdLinkRead(byte[] aBuffer, long aAddress, long aLength);
  void OnCmdLinkWrite(byte[] aBuffer, long aAddress, long aLength);
}
