/// <summary>
/// Two delegate signatures, each taking a PvPipeline as its only argument.
/// </summary>
public delegate void OnStart(PvPipeline aPipeline);
public delegate void OnStop(PvPipeline aPipeline);
