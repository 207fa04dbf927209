/*
 * Wraps a native acquisition-state manager built from a device, optionally a stream and a source
 * number, and exposes Start, Stop and read-only State and Source. State changes reach managed code
 * in two ways: explicit RegisterEventSink calls with any PvAcquisitionStateEventSink, or the
 * OnAcquisitionStateChanged event. The event's first subscription lazily creates and registers one
 * internal sink tied to this manager. Every public constructor takes ownership of the native
 * object, and disposal follows swigCMemOwn.
 */
using System;
using System.Runtime.InteropServices;

public class PvAcquisitionStateManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvAcquisitionStateManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvAcquisitionStateManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvAcquisitionStateManager obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PvAcquisitionStateManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvAcquisitionStateManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each overload maps to a separate native constructor. The shorter ones leave the stream or the
  /// source to the native side.
  /// </summary>
  public PvAcquisitionStateManager(PvDevice aDevice, PvStream aStream, uint aSource) : this(eBUSDotNetReceivePINVOKE.new_PvAcquisitionStateManager__SWIG_0(PvDevice.getCPtr(aDevice), PvStream.getCPtr(aStream), aSource), true) {
  }

  public PvAcquisitionStateManager(PvDevice aDevice, PvStream aStream) : this(eBUSDotNetReceivePINVOKE.new_PvAcquisitionStateManager__SWIG_1(PvDevice.getCPtr(aDevice), PvStream.getCPtr(aStream)), true) {
  }

  public PvAcquisitionStateManager(PvDevice aDevice) : this(eBUSDotNetReceivePINVOKE.new_PvAcquisitionStateManager__SWIG_2(PvDevice.getCPtr(aDevice)), true) {
  }

  public PvResult Start() {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvAcquisitionStateManager_Start(swigCPtr), true);
    return ret;
  }

  public PvResult Stop() {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvAcquisitionStateManager_Stop(swigCPtr), true);
    return ret;
  }

  public PvResult RegisterEventSink(PvAcquisitionStateEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvAcquisitionStateManager_RegisterEventSink(swigCPtr, PvAcquisitionStateEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  public PvResult UnregisterEventSink(PvAcquisitionStateEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvAcquisitionStateManager_UnregisterEventSink(swigCPtr, PvAcquisitionStateEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  public virtual PvAcquisitionState State {
    get {
      // The native state comes back as an int and is cast straight to the enum.
      PvAcquisitionState ret = (PvAcquisitionState)eBUSDotNetReceivePINVOKE.PvAcquisitionStateManager_State_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint Source {
    get {
      uint ret = eBUSDotNetReceivePINVOKE.PvAcquisitionStateManager_Source_get(swigCPtr);
      return ret;
    } 
  }

  public event OnAcquisitionStateChanged OnAcquisitionStateChanged {
    // The first add creates and registers the sink, and later adds only combine delegates, so this
    // path registers at most one sink per manager.
    add { EnsureEventSink(); mOnAcquisitionStateChanged += value; }
    // Removing handlers does not unregister the sink, which stays registered even after the last
    // handler is gone.
    remove { mOnAcquisitionStateChanged -= value; }
  }

  /// <summary>
  /// Internal, so it is readable from other types in the assembly. It is null while no handler is
  /// attached.
  /// </summary>
  internal OnAcquisitionStateChanged mOnAcquisitionStateChanged;
  /// <summary>
  /// Keeps the registered sink object reachable for as long as this manager is reachable.
  /// </summary>
  private PvAcquisitionStateEventSinkImpl mEventSink;

  private void EnsureEventSink() {
    // This null check is what makes the sink get created and registered only on the first add.
    if (mEventSink == null) {
      mEventSink = new PvAcquisitionStateEventSinkImpl(this);
      RegisterEventSink(mEventSink);
    }
  }

}
