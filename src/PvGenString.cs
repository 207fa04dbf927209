/*
 * Wraps a string parameter as a PvGenParameter subclass. It keeps the original pointer for string
 * calls, while the base gets the pointer converted by PvGenString_SWIGUpcast. SetValue sends a
 * managed string, GetValue reads through a temporary PvString, and GetMaxLength reports through an
 * out value.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenString : PvGenParameter {
  private HandleRef swigCPtr;

  internal PvGenString(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvGenString_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenString obj) {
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
  /// Clears this class's handle, then lets the base release its own. If the inherited owned flag is
  /// set, it is cleared and MethodAccessException is thrown before the base runs. Wrappers from
  /// PvGenParameterArray.GetString are created non-owning.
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

  public PvResult SetValue(string aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenString_SetValue(swigCPtr, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult GetValue(out string aValue) {
    // Native code fills a temporary PvString. The finally block copies its Unicode text into
    // aValue, so the out parameter is set even when a pending exception is rethrown.
    PvString tmp_aValue = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenString_GetValue(swigCPtr, PvString.getCPtr(tmp_aValue)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aValue = tmp_aValue.Unicode;
    }
  }

  public PvResult GetMaxLength(out long aMaxLength) {
    // This call has no pending-exception check, unlike the two calls above that carry strings.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenString_GetMaxLength(swigCPtr, out aMaxLength), true);
    return ret;
  }

}
