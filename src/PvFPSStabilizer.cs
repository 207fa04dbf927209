/*
 * Holds a native frame-rate stabilizer. Callers pass a target rate to IsTimeToDisplay, read
 * Average and call Reset, with all timing decided in native code.
 */
using System;
using System.Runtime.InteropServices;

public class PvFPSStabilizer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvFPSStabilizer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvFPSStabilizer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvFPSStabilizer obj) {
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
  /// The finalizer still deletes an owned native object, because Dispose(false) follows the same
  /// path as Dispose(true).
  /// </summary>
  ~PvFPSStabilizer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization keeps the finalizer from running Dispose a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvFPSStabilizer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a native stabilizer that this wrapper owns and later deletes.
  /// </summary>
  public PvFPSStabilizer() : this(eBUSDotNetPINVOKE.new_PvFPSStabilizer(), true) {
  }

  public bool IsTimeToDisplay(uint aTargetFPS) {
    return eBUSDotNetPINVOKE.PvFPSStabilizer_IsTimeToDisplay(swigCPtr, aTargetFPS);
  }

  public void Reset() {
    eBUSDotNetPINVOKE.PvFPSStabilizer_Reset(swigCPtr);
  }

  public uint Average { get {
      return eBUSDotNetPINVOKE.PvFPSStabilizer_Average_get(swigCPtr);
    } 
  }

}
