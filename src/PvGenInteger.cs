/*
 * Wraps a native 64-bit integer parameter. It offers value, bounds, increment, representation and
 * unit accessors, and each one forwards the native handle to an eBUSDotNetPINVOKE function and
 * turns the returned status code into a PvResult. The value travels back through out or ref
 * arguments, so callers check the PvResult before trusting them. Disposal and ownership come from
 * PvGenParameter, and this class clears its own handle before delegating there.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenInteger : PvGenParameter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the result of PvGenInteger_SWIGUpcast, while swigCPtr keeps the pointer as
  /// received for the integer-specific calls.
  /// </summary>
  internal PvGenInteger(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvGenInteger_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenInteger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenInteger obj) {
    if (obj != null) {
      // Releasing ownership needs ownership to be held. Clearing swigCMemOwn before Dispose keeps
      // Dispose on the path that only zeroes handles, and the handle returned here is captured
      // before that happens.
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
      // Only the first Dispose finds a nonzero handle, and later calls fall through to
      // base.Dispose.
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

  public PvResult SetValue(Int64 aValue) {
    return new PvResult(eBUSDotNetPINVOKE.PvGenInteger_SetValue(swigCPtr, aValue), true);
  }

  public PvResult GetValue(out Int64 aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenInteger_GetValue(swigCPtr, out aValue), true);
    return ret;
  }

  public PvResult GetMin(out Int64 aMin) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenInteger_GetMin(swigCPtr, out aMin), true);
    return ret;
  }

  public PvResult GetMax(out Int64 aMax) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenInteger_GetMax(swigCPtr, out aMax), true);
    return ret;
  }

  /// <summary>
  /// Like GetMin and GetMax, the step size comes back through the out argument, and the PvResult
  /// reports whether the native read succeeded.
  /// </summary>
  public PvResult GetIncrement(out Int64 aIncrement) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenInteger_GetIncrement(swigCPtr, out aIncrement), true);
    return ret;
  }

  public PvResult GetRepresentation(ref PvGenRepresentation aRepresentation) {
    // The enum is marshalled as an int. The finally block converts it back into aRepresentation
    // even if the native call throws.
    int tmp_aRepresentation = (int)aRepresentation;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenInteger_GetRepresentation(swigCPtr, ref tmp_aRepresentation), true);
      return ret;
    } finally {
      aRepresentation = (PvGenRepresentation)tmp_aRepresentation;
    }
  }

  public PvResult GetUnit(out String aUnit) {
    PvString aUnit_pvstr = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenInteger_GetUnit(swigCPtr, PvString.getCPtr(aUnit_pvstr)), true);
      // A pending exception raised during the native call is rethrown before ret is returned.
      // Because of the finally block, aUnit is assigned from aUnit_pvstr either way.
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aUnit = aUnit_pvstr.Unicode;
    }
  }

}
