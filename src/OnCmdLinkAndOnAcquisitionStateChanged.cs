/// <summary>
/// Callback signatures for command-link writes and reads and for acquisition state changes, which
/// report the device, stream, source number and new state.
/// </summary>
public delegate void OnCmdLinkWrite(PvDevice aDevice, byte[] aBuffer, long aAddress, long aLength);

public delegate void OnCmdLinkRead(PvDevice aDevice, byte[] aBuffer, long aAddress, long aLength);

/// <summary>
/// Unlike OnCmdLinkWrite, there is no explicit length parameter.
/// </summary>
public delegate void OnCmdLinkWriteSafe(PvDevice aDevice, byte[] aBuffer, long aAddress);

/// <summary>
/// Unlike OnCmdLinkRead, there is no explicit length parameter.
/// </summary>
public delegate void OnCmdLinkReadSafe(PvDevice aDevice, byte[] aBuffer, long aAddress);

public delegate void OnAcquisitionStateChanged(PvDevice aDevice, PvStream aStream, uint aSource, PvAcquisitionState aState);
