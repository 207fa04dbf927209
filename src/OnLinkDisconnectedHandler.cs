/// <summary>
/// Callback signature receiving the device whose link has been disconnected.
/// </summary>
public delegate void OnLinkDisconnectedHandler(PvDevice aDevice);
