/*
 * Wraps a native updater built from a path, a file name, device info, a device id and a reset
 * flag. Observers are attached or detached by their native handle, Start begins the run, and
 * IsDone and Result are read back from the native object. Disposal follows the same pattern as the
 * other wrappers, deleting the native updater only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenFUUpdater : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvGenFUUpdater(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenFUUpdater obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenFUUpdater obj) {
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

  ~PvGenFUUpdater() {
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
          eBUSDotNetReceivePINVOKE.delete_PvGenFUUpdater(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null aDeviceInfo is passed as a zero handle. The new wrapper owns the native object it
  /// creates.
  /// </summary>
  public PvGenFUUpdater(string aPath, string aFileName, PvDeviceInfo aDeviceInfo, string aDeviceId, bool aDeviceReset) : this(eBUSDotNetReceivePINVOKE.new_PvGenFUUpdater(aPath, aFileName, PvDeviceInfo.getCPtr(aDeviceInfo), aDeviceId, aDeviceReset), true) {
  }

  public void Attach(IUpdaterObserver aObserver) {
    eBUSDotNetReceivePINVOKE.PvGenFUUpdater_Attach(swigCPtr, IUpdaterObserver.getCPtr(aObserver));
  }

  public void Detach(IUpdaterObserver aObserver) {
    eBUSDotNetReceivePINVOKE.PvGenFUUpdater_Detach(swigCPtr, IUpdaterObserver.getCPtr(aObserver));
  }

  public void Start() {
    eBUSDotNetReceivePINVOKE.PvGenFUUpdater_Start(swigCPtr);
  }

  public bool IsDone { get {
    bool ret = eBUSDotNetReceivePINVOKE.PvGenFUUpdater_IsDone_get(swigCPtr);
    return ret;
  } 
}

  public PvResult Result { get {
    IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvGenFUUpdater_Result_get(swigCPtr);
    // A zero pointer yields null rather than a PvResult, so callers must check for null before
    // using it. Otherwise the wrapper owns the returned result.
    return (cPtr == IntPtr.Zero) ? null : new PvResult(cPtr, true);
  } 
}

}
