/// <summary>
/// Callback signature passing a display thread and a log message string.
/// </summary>
public delegate void OnBufferLog(PvDisplayThread aDisplayThread, string aLog);
