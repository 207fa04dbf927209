/*
 * Wraps a native state stack built over a PvGenParameterArray and offers setters by parameter
 * name. The public constructor passes the array's handle, or a zero handle for null, and owns the
 * new native object, which Dispose or the finalizer deletes once. Each setter wraps the native
 * result in a PvResult and then rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenStateStack : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvGenStateStack(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenStateStack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the caller the handle and the duty to delete it. Throws if this wrapper does not own the
  /// stack, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PvGenStateStack obj) {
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

  ~PvGenStateStack() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make a second call a no-op, so the native delete runs at
  /// most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvGenStateStack(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Only the array's handle is passed. Nothing here keeps aParameters reachable after the
  /// constructor returns.
  /// </summary>
  public PvGenStateStack(PvGenParameterArray aParameters) : this(eBUSDotNetPINVOKE.new_PvGenStateStack(PvGenParameterArray.getCPtr(aParameters)), true) {
  }

  public PvResult SetIntegerValue(string aName, long aValue) {
    // The pending check follows the wrapped result, so a native exception takes the place of the
    // returned PvResult.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenStateStack_SetIntegerValue(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetFloatValue(string aName, double aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenStateStack_SetFloatValue(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetEnumValue(string aName, string aValue) {
    // The string and long overloads call separate native entry points, __SWIG_0 and __SWIG_1.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenStateStack_SetEnumValue__SWIG_0(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetEnumValue(string aName, long aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenStateStack_SetEnumValue__SWIG_1(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetBooleanValue(string aName, bool aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenStateStack_SetBooleanValue(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetStringValue(string aName, string aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenStateStack_SetStringValue(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
