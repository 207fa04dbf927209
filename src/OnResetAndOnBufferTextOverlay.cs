/// <summary>
/// Callback signatures: one takes only the pipeline, one a display thread and text.
/// </summary>
public delegate void OnReset(PvPipeline aPipeline);

public delegate void OnBufferTextOverlay(PvDisplayThread aDisplayThread, string aText);
