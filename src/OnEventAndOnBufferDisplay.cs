/// <summary>
/// Callback signatures for device events, which deliver the payload as a parameter list, as raw
/// bytes with a length, or as raw bytes alone.
/// </summary>
public delegate void OnEventGenICam(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, PvGenParameterList aData);

public delegate void OnEvent(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, byte[] aData, uint aDataLength);

/// <summary>
/// Same as OnEvent but without aDataLength.
/// </summary>
public delegate void OnEventSafe(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, byte[] aData);

/// <summary>
/// Callback taking a display thread and the buffer to show.
/// </summary>
public delegate void OnBufferDisplay(PvDisplayThread aDisplayThread, PvBuffer aBuffer);
