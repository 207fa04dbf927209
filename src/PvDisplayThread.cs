/*
 * Wraps one native display-thread object. The public constructor creates it with ownership and
 * then registers five managed callbacks, so native buffer and text notifications raise this
 * class's events. Start hands the thread a pipeline and a parameter array by native pointer, and
 * Stop and WaitComplete end it. The Retrieve/Release pairs expose the latest or compressed buffer
 * as non-owning PvBuffer wrappers. Every member calls through swigCPtr, which Dispose sets to zero
 * after deleting the native object when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle over a native display thread that takes buffers from a PvPipeline. Settings are
/// read and written straight through to the native object on every access.
/// </summary>
public class PvDisplayThread : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for the
  /// whole of each P/Invoke call that passes it. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. swigRelease clears it before disposing, so
  /// the native object outlives the wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// This path does not call SwigDirectorConnect, so wrappers built here from an existing pointer
  /// raise none of the events below.
  /// </summary>
  internal PvDisplayThread(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native code receives a null object instead of a
  /// managed NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(PvDisplayThread obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. It throws when this wrapper does not own the native object.
  /// Otherwise it clears the flag, disposes (which then only zeroes the handle) and returns the
  /// original pointer. Null input yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PvDisplayThread obj) {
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

  /// <summary>
  /// The finalizer takes the same path as Dispose, and the disposing flag is never consulted.
  /// </summary>
  ~PvDisplayThread() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle test make repeated or concurrent calls harmless. The first call
  /// deletes the object and zeroes the handle, and later calls find Handle zero and do nothing.
  /// Clearing swigCMemOwn before the delete keeps the object from being deleted twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvDisplayThread(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object is created before the constructor body runs, so director_connect in
  /// SwigDirectorConnect receives a valid pointer.
  /// </summary>
  public PvDisplayThread() : this(eBUSDotNetReceivePINVOKE.new_PvDisplayThread(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null pipeline or parameter array is passed as a zero pointer through getCPtr. The native
  /// result comes back wrapped in an owning PvResult.
  /// </summary>
  public PvResult Start(PvPipeline aPipeline, PvGenParameterArray aParameters) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDisplayThread_Start(swigCPtr, PvPipeline.getCPtr(aPipeline), PvGenParameterArray.getCPtr(aParameters)), true);
  }

  /// <summary>
  /// aWait is passed through unchanged. When it is false, WaitComplete is the separate call that
  /// blocks.
  /// </summary>
  public PvResult Stop(bool aWait) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDisplayThread_Stop(swigCPtr, aWait), true);
  }

  public PvResult WaitComplete() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDisplayThread_WaitComplete(swigCPtr), true);
  }

  /// <summary>
  /// The buffer wrapper is created without ownership, so disposing it never deletes the native
  /// buffer. Returns null when native code gives no buffer.
  /// </summary>
  public PvBuffer RetrieveLatestBuffer() {
    IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvDisplayThread_RetrieveLatestBuffer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PvBuffer(cPtr, false);
  }

  public void ReleaseLatestBuffer() {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_ReleaseLatestBuffer(swigCPtr);
  }

  /// <summary>
  /// Same as RetrieveLatestBuffer: non-owning wrapper, or null when no buffer is returned.
  /// </summary>
  public PvBuffer RetrieveCompressedBuffer() {
    IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvDisplayThread_RetrieveCompressedBuffer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PvBuffer(cPtr, false);
  }

  public void ReleaseCompressedBuffer() {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_ReleaseCompressedBuffer(swigCPtr);
  }

  public void ResetStatistics() {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_ResetStatistics(swigCPtr);
  }

  /// <summary>
  /// Pending native exceptions are rethrown after the call, so a thrown exception replaces the
  /// returned PvResult.
  /// </summary>
  public virtual PvResult Save(PvPropertyList aPropertyList) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDisplayThread_Save(swigCPtr, PvPropertyList.getCPtr(aPropertyList)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same exception handling as Save.
  /// </summary>
  public virtual PvResult Load(PvPropertyList aPropertyList) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDisplayThread_Load(swigCPtr, PvPropertyList.getCPtr(aPropertyList)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only, with no setter. The value is fetched from native code on each read.
  /// </summary>
  public bool IsRunning { get {
    bool ret = eBUSDotNetReceivePINVOKE.PvDisplayThread_IsRunning_get(swigCPtr);
    return ret;
  } 
}

  public bool KeepPartialImagesEnabled { get {
    bool ret = eBUSDotNetReceivePINVOKE.PvDisplayThread_KeepPartialImagesEnabled_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_KeepPartialImagesEnabled_set(swigCPtr, value);
  } 
}

  public bool BufferLogErrorEnabled { get {
    bool ret = eBUSDotNetReceivePINVOKE.PvDisplayThread_BufferLogErrorEnabled_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_BufferLogErrorEnabled_set(swigCPtr, value);
  } 
}

  public bool BufferLogAllEnabled { get {
    bool ret = eBUSDotNetReceivePINVOKE.PvDisplayThread_BufferLogAllEnabled_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_BufferLogAllEnabled_set(swigCPtr, value);
  } 
}

  public bool ChunkLogEnabled { get {
    bool ret = eBUSDotNetReceivePINVOKE.PvDisplayThread_ChunkLogEnabled_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_ChunkLogEnabled_set(swigCPtr, value);
  } 
}

  public SWIGTYPE_p_PvDeinterlacingType Deinterlacing { get {
    // The returned wrapper is created with ownership, so each read gives a separate object whose
    // Dispose deletes the native value behind it.
    SWIGTYPE_p_PvDeinterlacingType ret = new SWIGTYPE_p_PvDeinterlacingType(eBUSDotNetReceivePINVOKE.PvDisplayThread_Deinterlacing_get(swigCPtr), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  set {
    // The setter passes only the wrapper's pointer. A native exception raised while setting is
    // rethrown here.
    eBUSDotNetReceivePINVOKE.PvDisplayThread_Deinterlacing_set(swigCPtr, SWIGTYPE_p_PvDeinterlacingType.getCPtr(value));
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
  } 
}

  /// <summary>
  /// FPS is read-only. TargetFPS below is the settable value.
  /// </summary>
  public uint FPS { get {
    uint ret = eBUSDotNetReceivePINVOKE.PvDisplayThread_FPS_get(swigCPtr);
    return ret;
  } 
}

  /// <summary>
  /// Unlike FPS, this value is written through to native code, with no range check in the wrapper.
  /// </summary>
  public uint TargetFPS { get {
    uint ret = eBUSDotNetReceivePINVOKE.PvDisplayThread_TargetFPS_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_TargetFPS_set(swigCPtr, value);
  } 
}

  /// <summary>
  /// The value goes to native code as a uint with no range check here.
  /// </summary>
  public uint Priority { get {
    uint ret = eBUSDotNetReceivePINVOKE.PvDisplayThread_Priority_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_Priority_set(swigCPtr, value);
  } 
}

  public bool VSyncEnabled { get {
    bool ret = eBUSDotNetReceivePINVOKE.PvDisplayThread_VSyncEnabled_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_VSyncEnabled_set(swigCPtr, value);
  } 
}

  public bool DisplayChunkDataEnabled { get {
    bool ret = eBUSDotNetReceivePINVOKE.PvDisplayThread_DisplayChunkDataEnabled_get(swigCPtr);
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_DisplayChunkDataEnabled_set(swigCPtr, value);
  } 
}

  public SWIGTYPE_p_PvTapGeometryEnum TapGeometry { get {
    // Like Deinterlacing, each read returns a new owning wrapper.
    SWIGTYPE_p_PvTapGeometryEnum ret = new SWIGTYPE_p_PvTapGeometryEnum(eBUSDotNetReceivePINVOKE.PvDisplayThread_TapGeometry_get(swigCPtr), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  set {
    eBUSDotNetReceivePINVOKE.PvDisplayThread_TapGeometry_set(swigCPtr, SWIGTYPE_p_PvTapGeometryEnum.getCPtr(value));
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
  } 
}

  /// <summary>
  /// Subscribing only edits the private delegate fields. The native callbacks were wired once in
  /// the constructor, whether or not anyone subscribes.
  /// </summary>
  public event OnBufferRetrieved OnBufferRetrieved {
    add { mOnBufferRetrieved += value; }
    remove { mOnBufferRetrieved -= value; }
  }
  public event OnBufferDisplay OnBufferDisplay {
    add { mOnBufferDisplay += value; }
    remove { mOnBufferDisplay -= value; }
  }
  public event OnBufferDone OnBufferDone {
    add { mOnBufferDone += value; }
    remove { mOnBufferDone -= value; }
  }
  public event OnBufferLog OnBufferLog {
    add { mOnBufferLog += value; }
    remove { mOnBufferLog -= value; }
  }
  public event OnBufferTextOverlay OnBufferTextOverlay {
    add { mOnBufferTextOverlay += value; }
    remove { mOnBufferTextOverlay -= value; }
  }

  /// <summary>
  /// The director lambdas read these fields at each callback, so a handler added after Start still
  /// runs for later buffers.
  /// </summary>
  private OnBufferRetrieved mOnBufferRetrieved;
  private OnBufferDisplay mOnBufferDisplay;
  private OnBufferDone mOnBufferDone;
  private OnBufferLog mOnBufferLog;
  private OnBufferTextOverlay mOnBufferTextOverlay;

  /// <summary>
  /// Each lambda wraps the native buffer pointer in a fresh non-owning PvBuffer per callback and
  /// passes this as the sender. The null-conditional call makes a callback with no subscriber a
  /// no-op. Retrieved, display and done share delegate type 0, which takes a pointer; log and text
  /// overlay share type 1, which takes a string.
  /// </summary>
  private void SwigDirectorConnect() {
    swigDelegate0 = new SwigDelegatePvDisplayThread_0(aBuffer => mOnBufferRetrieved?.Invoke(this, new PvBuffer(aBuffer, false)));
    swigDelegate1 = new SwigDelegatePvDisplayThread_0(aBuffer => mOnBufferDisplay?.Invoke(this, new PvBuffer(aBuffer, false)));
    swigDelegate2 = new SwigDelegatePvDisplayThread_0(aBuffer => mOnBufferDone?.Invoke(this, new PvBuffer(aBuffer, false)));
    swigDelegate3 = new SwigDelegatePvDisplayThread_1(aText => mOnBufferLog?.Invoke(this, aText));
    swigDelegate4 = new SwigDelegatePvDisplayThread_1(aText => mOnBufferTextOverlay?.Invoke(this, aText));
    // The five delegates go to native code in one call, in the order retrieved, display, done,
    // log, text overlay.
    eBUSDotNetReceivePINVOKE.PvDisplayThread_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// These are kept as fields so the garbage collector does not reclaim the delegates while native
  /// code still holds their function pointers for as long as this object lives.
  /// </summary>
  private SwigDelegatePvDisplayThread_0 swigDelegate0, swigDelegate1, swigDelegate2;
  private SwigDelegatePvDisplayThread_1 swigDelegate3, swigDelegate4;
  internal delegate void SwigDelegatePvDisplayThread_0(IntPtr aBuffer);
  /// <summary>
  /// Native text arrives as a UTF-16 wide-character pointer and is marshaled to a managed string
  /// before the event fires.
  /// </summary>
  internal delegate void SwigDelegatePvDisplayThread_1([MarshalAs(UnmanagedType.LPWStr)] string aText);

}
