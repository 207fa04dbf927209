/// <summary>
/// Callback pair taking a display thread and a buffer, for retrieval and completion.
/// </summary>
public delegate void OnBufferRetrieved(PvDisplayThread aDisplayThread, PvBuffer aBuffer);

public delegate void OnBufferDone(PvDisplayThread aDisplayThread, PvBuffer aBuffer);
