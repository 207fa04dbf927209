/*
 * Wraps a native pipeline built on a PvStream. Start and Stop control it, RetrieveNextBuffer hands
 * out buffers that callers return with ReleaseBuffer, and the properties read and write its
 * settings. Managed events are bridged lazily: the first subscription to any of them creates a
 * PvPipelineEventSinkImpl bound to this pipeline and registers it with the native side. Dispose
 * deletes the native pipeline and then that sink. Because this shares the ownership flag, the sink
 * is disposed only when the pipeline was owned.
 */
using System;
using System.Runtime.InteropServices;

public class PvPipeline : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvPipeline(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvPipeline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvPipeline obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PvPipeline() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvPipeline(swigCPtr);
          // This sits inside the owned branch, so a released or borrowed pipeline never disposes
          // the sink. The sink's finalizer was suppressed when it was created, so this call is its
          // cleanup path.
          if (mEventSink != null) mEventSink.Dispose();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvPipeline(PvStream aStream) : this(eBUSDotNetReceivePINVOKE.new_PvPipeline(PvStream.getCPtr(aStream)), true) {
  }

  public PvResult RetrieveNextBuffer(out PvBuffer aBuffer, uint aTimeout, ref PvResult aOperationResult) {
    IntPtr cPtr = default(IntPtr);
    // The finally block assigns aBuffer even if the native call throws, so the out parameter is
    // always set. A zero pointer gives null.
    try {
      return new PvResult(eBUSDotNetReceivePINVOKE.PvPipeline_RetrieveNextBuffer__SWIG_0(swigCPtr, out cPtr, aTimeout, PvResult.getCPtr(aOperationResult)), true);
    } finally {
      // The buffer wrapper is built without ownership. Give the buffer back with ReleaseBuffer.
      aBuffer = (cPtr == IntPtr.Zero) ? null : new PvBuffer(cPtr, false);
    }
  }

  public PvResult RetrieveNextBuffer(out PvBuffer aBuffer, uint aTimeout) {
    IntPtr cPtr = default(IntPtr);
    try {
      return new PvResult(eBUSDotNetReceivePINVOKE.PvPipeline_RetrieveNextBuffer__SWIG_1(swigCPtr, out cPtr, aTimeout), true);
    } finally {
      aBuffer = (cPtr == IntPtr.Zero) ? null : new PvBuffer(cPtr, false);
    }
  }

  public PvResult RetrieveNextBuffer(out PvBuffer aBuffer) {
    IntPtr cPtr = default(IntPtr);
    try {
      return new PvResult(eBUSDotNetReceivePINVOKE.PvPipeline_RetrieveNextBuffer__SWIG_2(swigCPtr, out cPtr), true);
    } finally {
      aBuffer = (cPtr == IntPtr.Zero) ? null : new PvBuffer(cPtr, false);
    }
  }

  /// <summary>
  /// A null buffer is passed as a zero handle.
  /// </summary>
  public PvResult ReleaseBuffer(PvBuffer aBuffer) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvPipeline_ReleaseBuffer(swigCPtr, PvBuffer.getCPtr(aBuffer)), true);
  }

  public PvResult Start() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvPipeline_Start(swigCPtr), true);
  }

  public PvResult Stop() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvPipeline_Stop(swigCPtr), true);
  }

  public PvResult Reset() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvPipeline_Reset(swigCPtr), true);
  }

  public PvResult RegisterEventSink(PvPipelineEventSink aEventSink) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvPipeline_RegisterEventSink(swigCPtr, PvPipelineEventSink.getCPtr(aEventSink)), true);
  }

  public PvResult UnregisterEventSink(PvPipelineEventSink aEventSink) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvPipeline_UnregisterEventSink(swigCPtr, PvPipelineEventSink.getCPtr(aEventSink)), true);
  }

  /// <summary>
  /// This and the other pipeline properties read and write the native pipeline directly on each
  /// access; nothing is cached on the managed side.
  /// </summary>
  public uint BufferSize { get {
    uint ret = eBUSDotNetReceivePINVOKE.PvPipeline_BufferSize_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvPipeline_BufferSize_set(swigCPtr, value);
  } 
}

  public uint BufferCount { get {
    uint ret = eBUSDotNetReceivePINVOKE.PvPipeline_BufferCount_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvPipeline_BufferCount_set(swigCPtr, value);
  } 
}

  public uint OutputQueueSize { get {
    uint ret = eBUSDotNetReceivePINVOKE.PvPipeline_OutputQueueSize_get(swigCPtr);
    return ret;
  } 
}

  public uint HandleBufferTooSmall { get {
    uint ret = eBUSDotNetReceivePINVOKE.PvPipeline_HandleBufferTooSmall_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvPipeline_HandleBufferTooSmall_set(swigCPtr, value);
  } 
}

  public bool IsStarted { get {
    bool ret = eBUSDotNetReceivePINVOKE.PvPipeline_IsStarted_get(swigCPtr);
    return ret;
  } 
}

  public uint BufferHandlingThreadPriority { get {
    uint ret = eBUSDotNetReceivePINVOKE.PvPipeline_BufferHandlingThreadPriority_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvPipeline_BufferHandlingThreadPriority_set(swigCPtr, value);
  } 
}

  public event OnBufferCreated OnBufferCreated {
    // Subscribing makes sure the sink exists and is registered. Removing a handler leaves the sink
    // registered, so once created it stays in place.
    add { EnsureEventSink(); mOnBufferCreated += value; }
    remove { mOnBufferCreated -= value; }
  }
  public event OnBufferDeleted OnBufferDeleted {
    add { EnsureEventSink(); mOnBufferDeleted += value; }
    remove { mOnBufferDeleted -= value; }
  }
  public event OnStart OnStart {
    add { EnsureEventSink(); mOnStart += value; }
    remove { mOnStart -= value; }
  }
  public event OnStop OnStop {
    add { EnsureEventSink(); mOnStop += value; }
    remove { mOnStop -= value; }
  }
  public event OnReset OnReset {
    add { EnsureEventSink(); mOnReset += value; }
    remove { mOnReset -= value; }
  }
  public event OnBufferTooSmall OnBufferTooSmall {
    add { EnsureEventSink(); mOnBufferTooSmall += value; }
    remove { mOnBufferTooSmall -= value; }
  }

  /// <summary>
  /// Backing delegates for the six events. They are internal, so other types in the assembly, such
  /// as the sink, can see them.
  /// </summary>
  internal OnBufferCreated mOnBufferCreated;
  internal OnBufferDeleted mOnBufferDeleted;
  internal OnStart mOnStart;
  internal OnStop mOnStop;
  internal OnReset mOnReset;
  internal OnBufferTooSmall mOnBufferTooSmall;
  private PvPipelineEventSinkImpl mEventSink;

  /// <summary>
  /// Creates and registers the sink only once, on the first subscription to any event. Later calls
  /// see a non-null field and do nothing.
  /// </summary>
  private void EnsureEventSink() {
    if (mEventSink == null) {
      mEventSink = new PvPipelineEventSinkImpl(this);
      // Deleted after the pipeline, which tells it of the buffers it deletes (not by its own
      // finalizer, which may run first).
      GC.SuppressFinalize(mEventSink);
      RegisterEventSink(mEventSink);
    }
  }

}
