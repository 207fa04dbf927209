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

  // The flags are the pipeline's own (native bools): the handlers read and set them in place.
  public override void OnBufferTooSmall(PvPipeline aPipeline, SWIGTYPE_p_bool aReallocAll, SWIGTYPE_p_bool aResetStats) {
    System.IntPtr all = SWIGTYPE_p_bool.getCPtr(aReallocAll).Handle, reset = SWIGTYPE_p_bool.getCPtr(aResetStats).Handle;
    bool reallocAll = System.Runtime.InteropServices.Marshal.ReadByte(all) != 0, resetStats = System.Runtime.InteropServices.Marshal.ReadByte(reset) != 0;
    mPipeline.mOnBufferTooSmall?.Invoke(mPipeline, ref reallocAll, ref resetStats);
    System.Runtime.InteropServices.Marshal.WriteByte(all, (byte)(reallocAll ? 1 : 0));
    System.Runtime.InteropServices.Marshal.WriteByte(reset, (byte)(resetStats ? 1 : 0));
  }
}
