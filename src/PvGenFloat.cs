/*
 * Wraps a native floating-point parameter. Each accessor passes the native handle to an
 * eBUSDotNetPINVOKE function and wraps the returned status code in a PvResult, while the value
 * itself comes back through an out or ref argument. Ownership and disposal follow the
 * PvGenParameter base, which this class extends with its own handle.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenFloat : PvGenParameter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by PvGenFloat_SWIGUpcast, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  internal PvGenFloat(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvGenFloat_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenFloat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenFloat obj) {
    if (obj != null) {
      // Ownership must be held to be released. It is cleared before Dispose so that Dispose only
      // zeroes the handle, and the handle is read first because Dispose zeroes it.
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zeroed handle marks the wrapper as already disposed, so a repeated call goes straight to
      // the base.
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

  public PvResult SetValue(double aValue) {
    return new PvResult(eBUSDotNetPINVOKE.PvGenFloat_SetValue(swigCPtr, aValue), true);
  }

  public PvResult GetValue(out double aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFloat_GetValue(swigCPtr, out aValue), true);
    return ret;
  }

  public PvResult GetMin(out double aMin) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFloat_GetMin(swigCPtr, out aMin), true);
    return ret;
  }

  public PvResult GetMax(out double aMax) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFloat_GetMax(swigCPtr, out aMax), true);
    return ret;
  }

  public PvResult GetRepresentation(ref PvGenRepresentation aRepresentation) {
    // The enum crosses the native boundary as an int. The finally block copies the possibly
    // updated value back even when the call throws.
    int tmp_aRepresentation = (int)aRepresentation;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFloat_GetRepresentation(swigCPtr, ref tmp_aRepresentation), true);
      return ret;
    } finally {
      aRepresentation = (PvGenRepresentation)tmp_aRepresentation;
    }
  }

  public PvResult GetUnit(out String aUnit) {
    PvString aUnit_pvstr = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFloat_GetUnit(swigCPtr, PvString.getCPtr(aUnit_pvstr)), true);
      // The native call writes the unit into aUnit_pvstr. A pending exception raised during that
      // call is rethrown here, and the finally block still assigns aUnit.
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aUnit = aUnit_pvstr.Unicode;
    }
  }

}
