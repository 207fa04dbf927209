/*
 * Adds raw byte access to a parameter. Set and Get pin a managed array and pass its address and a
 * length to the native register, and GetLength reports a length through an out value. The base
 * PvGenParameter receives the pointer converted by PvGenRegister_SWIGUpcast, while this class
 * keeps the original pointer in its own swigCPtr for register calls.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenRegister : PvGenParameter {
  private HandleRef swigCPtr;

  internal PvGenRegister(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvGenRegister_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenRegister obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenRegister obj) {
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
  /// set, the flag is cleared and MethodAccessException is thrown before the base runs. Wrappers
  /// from PvGenParameterArray.GetRegister are created non-owning and skip that branch.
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

  public PvResult Set(byte[] aBuffer, long aLength) {
    unsafe {
      // fixed pins aBuffer for the native call, and a null or empty array yields a null pointer.
      // aLength is passed as given, without comparison to aBuffer.Length.
      fixed (byte* tmp_aBuffer = aBuffer) {
        PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenRegister_Set(swigCPtr, (IntPtr)tmp_aBuffer, aLength), true);
        return ret;
      }
    }
  }

  public PvResult Get(byte[] aBuffer, long aLength) {
    unsafe {
      fixed (byte* tmp_aBuffer = aBuffer) {
        PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenRegister_Get(swigCPtr, (IntPtr)tmp_aBuffer, aLength), true);
        return ret;
      }
    }
  }

  public PvResult GetLength(out long aLength) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenRegister_GetLength(swigCPtr, out aLength), true);
    return ret;
  }

}
