/// <summary>
/// Callback signatures taking the pipeline and the buffer being created or deleted.
/// </summary>
public delegate void OnBufferCreated(PvPipeline aPipeline, PvBuffer aBuffer);

public delegate void OnBufferDeleted(PvPipeline aPipeline, PvBuffer aBuffer);
