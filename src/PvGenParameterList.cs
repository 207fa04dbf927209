/*
 * Wraps a native list of parameters with the same handle and ownership scheme as
 * PvGenParameterArray: the public constructor creates and owns the native list, and Dispose or the
 * finalizer deletes it once. Add passes a parameter's handle in. GetItem, GetFirst and GetNext
 * return non-owning PvGenParameter wrappers, or null for a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenParameterList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvGenParameterList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenParameterList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the handle, and the duty to delete it, to the caller. Throws if this wrapper does not
  /// own the list.
  /// </summary>
  internal static HandleRef swigRelease(PvGenParameterList obj) {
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

  ~PvGenParameterList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes at most once under the lock. Later calls see the zero handle and return.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvGenParameterList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvGenParameterList() : this(eBUSDotNetPINVOKE.new_PvGenParameterList(), true) {
  }

  public void Clear() {
    eBUSDotNetPINVOKE.PvGenParameterList_Clear(swigCPtr);
  }

  public void Add(PvGenParameter aParameter) {
    // A null aParameter is sent as a zero handle. No pending-exception check follows.
    eBUSDotNetPINVOKE.PvGenParameterList_Add(swigCPtr, PvGenParameter.getCPtr(aParameter));
  }

  public PvGenParameter GetItem(uint aIndex) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterList_GetItem(swigCPtr, aIndex);
    return (cPtr == IntPtr.Zero) ? null : new PvGenParameter(cPtr, false);
  }

  public PvGenParameter GetFirst() {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterList_GetFirst(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PvGenParameter(cPtr, false);
  }

  public PvGenParameter GetNext() {
    // GetNext takes no position argument and the wrapper stores none, so any iteration state lives
    // in the native list. It returns null when the native side returns a zero pointer.
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterList_GetNext(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PvGenParameter(cPtr, false);
  }

  public uint PvSize {
    get {
      uint ret = eBUSDotNetPINVOKE.PvGenParameterList_PvSize_get(swigCPtr);
      return ret;
    } 
  }

}
