/// <summary>
/// The sink that a PvPipeline registers on itself for its events; it hands each notice to the
/// pipeline's handlers.
/// </summary>
internal class PvPipelineEventSinkImpl : PvPipelineEventSink {
  private readonly PvPipeline mPipeline;

  public PvPipelineEventSinkImpl(PvPipeline aPipeline) {
    mPipeline = aPipeline;
  }

  public override void OnBufferCreated(PvPipeline aPipeline, PvBuffer aBuffer) {
    mPipeline.mOnBufferCreated?.Invoke(mPipeline, aBuffer);
  }

  public override void OnBufferDeleted(PvPipeline aPipeline, PvBuffer aBuffer) {
    mPipeline.mOnBufferDeleted?.Invoke(mPipeline, aBuffer);
  }

  public override void OnStart(PvPipeline aPipeline) {
    mPipeline.mOnStart?.Invoke(mPipeline);
  }

  public override void OnStop(PvPipeline aPipeline) {
    mPipeline.mOnStop?.Invoke(mPipeline);
  }

  public override void OnReset(PvPipeline aPipeline) {
    mPipeline.mOnReset?.Invoke(mPipeline);
  }

  public override void OnBufferTooSmall(PvPipeline aPipeline, SWIGTYPE_p_bool aReallocAll, SWIGTYPE_p_bool aResetStats) {
    bool reallocAll = true, resetStats = false;
    mPipeline.mOnBufferTooSmall?.Invoke(mPipeline, ref reallocAll, ref resetStats);
  }
}
