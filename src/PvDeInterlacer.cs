/*
 * Wraps a native de-interlacer and owns its lifetime through a finalizer plus IDisposable, with
 * swigCMemOwn deciding whether disposal deletes the native object. Each Apply variant passes the
 * native handles of its input and output buffers to a distinct eBUSDotNetPINVOKE entry point and
 * wraps the returned result. Some variants take one input buffer, and others take separate odd and
 * even buffers. FieldInversion is a plain pass-through setting on the same native object.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeInterlacer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Only the public constructor passes true; other callers choose whether this wrapper deletes the
  /// native object on disposal.
  /// </summary>
  internal PvDeInterlacer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeInterlacer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose, so the native object survives and its handle, copied
  /// first, goes to the caller; a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PvDeInterlacer obj) {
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

  ~PvDeInterlacer() {
    Dispose(false);
  }

  /// <summary>
  /// GC.SuppressFinalize runs after the native delete, so a disposed wrapper never reaches the
  /// finalizer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is ignored: both paths do the same work under the lock. A second call finds
  /// a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvDeInterlacer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvDeInterlacer() : this(eBUSDotNetPINVOKE.new_PvDeInterlacer(), true) {
  }

  /// <summary>
  /// Overload with one input buffer, mapped to native entry point __SWIG_0.
  /// </summary>
  public PvResult Apply(PvBuffer aIn, ref PvBuffer aOut) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvDeInterlacer_Apply__SWIG_0(swigCPtr, PvBuffer.getCPtr(aIn), PvBuffer.getCPtr(aOut)), true);
    return ret;
  }

  /// <summary>
  /// Overload with separate odd and even input buffers, mapped to native entry point __SWIG_1.
  /// </summary>
  public PvResult Apply(PvBuffer aInOdd, PvBuffer aInEven, ref PvBuffer aOut) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvDeInterlacer_Apply__SWIG_1(swigCPtr, PvBuffer.getCPtr(aInOdd), PvBuffer.getCPtr(aInEven), PvBuffer.getCPtr(aOut)), true);
    return ret;
  }

  public PvResult ApplyOdd(PvBuffer aIn, ref PvBuffer aOut) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvDeInterlacer_ApplyOdd(swigCPtr, PvBuffer.getCPtr(aIn), PvBuffer.getCPtr(aOut)), true);
    return ret;
  }

  public PvResult ApplyEven(PvBuffer aIn, ref PvBuffer aOut) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvDeInterlacer_ApplyEven(swigCPtr, PvBuffer.getCPtr(aIn), PvBuffer.getCPtr(aOut)), true);
    return ret;
  }

  public PvResult ApplyDoubling(PvBuffer aIn, ref PvBuffer aOut) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvDeInterlacer_ApplyDoubling(swigCPtr, PvBuffer.getCPtr(aIn), PvBuffer.getCPtr(aOut)), true);
    return ret;
  }

  public PvResult ApplyBlending(PvBuffer aInOdd, PvBuffer aInEven, ref PvBuffer aOut) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvDeInterlacer_ApplyBlending(swigCPtr, PvBuffer.getCPtr(aInOdd), PvBuffer.getCPtr(aInEven), PvBuffer.getCPtr(aOut)), true);
    return ret;
  }

  public bool FieldInversion {
    set {
      eBUSDotNetPINVOKE.PvDeInterlacer_FieldInversion_set(swigCPtr, value);
    } 
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeInterlacer_FieldInversion_get(swigCPtr);
      return ret;
    } 
  }

}
