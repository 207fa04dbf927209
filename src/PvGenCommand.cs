/*
 * Wraps a native command parameter. Execute triggers it and IsDone reports through an out flag
 * whether it has finished, each returning a PvResult.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenCommand : PvGenParameter {
  private HandleRef swigCPtr;

  internal PvGenCommand(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvGenCommand_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenCommand obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenCommand obj) {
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
  /// As in PvGenBoolean, an owning instance throws MethodAccessException on disposal instead of
  /// deleting. A non-owning instance zeroes its pointer and calls base.Dispose.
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

  public PvResult Execute() {
    // Each call goes to native code; no completion state is kept here.
    return new PvResult(eBUSDotNetPINVOKE.PvGenCommand_Execute(swigCPtr), true);
  }

  public PvResult IsDone(out bool aDone) {
    return new PvResult(eBUSDotNetPINVOKE.PvGenCommand_IsDone(swigCPtr, out aDone), true);
  }

}
