/// <summary>
/// Callback signature receiving the device whose link has been reconnected again.
/// </summary>
public delegate void OnLinkReconnectedHandler(PvDevice aDevice);
