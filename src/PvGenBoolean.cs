/*
 * Wraps a native boolean parameter. SetValue and GetValue call native code and wrap the returned
 * pointer in a new PvResult, passing true as its second argument.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenBoolean : PvGenParameter {
  private HandleRef swigCPtr;

  internal PvGenBoolean(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvGenBoolean_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenBoolean obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenBoolean obj) {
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
  /// An owning wrapper cannot delete the native parameter: disposal clears the flag and throws
  /// MethodAccessException, skipping base.Dispose. A non-owning wrapper just zeroes its pointer and
  /// continues to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PvResult SetValue(bool aValue) {
    return new PvResult(eBUSDotNetPINVOKE.PvGenBoolean_SetValue(swigCPtr, aValue), true);
  }

  public PvResult GetValue(out bool aValue) {
    // Native code writes aValue; check the PvResult before using it.
    return new PvResult(eBUSDotNetPINVOKE.PvGenBoolean_GetValue(swigCPtr, out aValue), true);
  }

}
