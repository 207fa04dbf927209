/*
 * Wraps a native filter that turns one PvBuffer into another. Its thread priority and thread count
 * are read and written directly on the native object. Each call is forwarded to eBUSDotNetPINVOKE
 * with the handle held here, and disposal deletes the native filter only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class IPvFilter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPvFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. It throws if nothing is owned; otherwise it disposes without deleting
  /// and returns the old handle.
  /// </summary>
  internal static HandleRef swigRelease(IPvFilter obj) {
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

  ~IPvFilter() {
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
          eBUSDotNetPINVOKE.delete_IPvFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Only the native handles of both buffers are passed. aOut is taken by ref but is not reassigned
  /// here, so results go into the buffer the caller supplied.
  /// </summary>
  public virtual PvResult Execute(PvBuffer aIn, ref PvBuffer aOut) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvFilter_Execute(swigCPtr, PvBuffer.getCPtr(aIn), PvBuffer.getCPtr(aOut)), true);
    return ret;
  }

  public virtual PvResult GetThreadsPriority(out uint aPriority) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvFilter_GetThreadsPriority(swigCPtr, out aPriority), true);
    return ret;
  }

  public virtual PvResult SetThreadsPriority(uint aPriority) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvFilter_SetThreadsPriority(swigCPtr, aPriority), true);
    return ret;
  }

  /// <summary>
  /// Each get and set crosses into native code; nothing is cached on this side.
  /// </summary>
  public virtual uint ThreadCount {
    set {
      eBUSDotNetPINVOKE.IPvFilter_ThreadCount_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.IPvFilter_ThreadCount_get(swigCPtr);
      return ret;
    } 
  }

}
