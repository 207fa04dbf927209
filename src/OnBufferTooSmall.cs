/// <summary>
/// Callback whose two ref bool flags let the handler pass decisions back.
/// </summary>
public delegate void OnBufferTooSmall(PvPipeline aPipeline, ref bool aReallocAll, ref bool aResetStats);
