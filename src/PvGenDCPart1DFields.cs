/*
 * Holds a native structure of one-dimensional part fields. Each property reads or writes the
 * matching native field directly, with no range checking or caching on the managed side. The
 * public constructor allocates the structure and owns it, so Dispose or the finalizer deletes it;
 * wrappers built with ownership false only forget the pointer.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenDCPart1DFields : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvGenDCPart1DFields(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenDCPart1DFields obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenDCPart1DFields obj) {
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

  ~PvGenDCPart1DFields() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the wrapper, deletes the structure only when owning it, and zeroes the pointer so a
  /// repeat call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvGenDCPart1DFields(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong Size {
    set {
      // The value is stored as given; any meaning or limit is left to the native side.
      eBUSDotNetPINVOKE.PvGenDCPart1DFields_Size_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvGenDCPart1DFields_Size_get(swigCPtr);
    } 
  }

  public ushort Padding {
    set {
      eBUSDotNetPINVOKE.PvGenDCPart1DFields_Padding_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvGenDCPart1DFields_Padding_get(swigCPtr);
    } 
  }

  public ushort PaddingReserved {
    set {
      eBUSDotNetPINVOKE.PvGenDCPart1DFields_PaddingReserved_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvGenDCPart1DFields_PaddingReserved_get(swigCPtr);
    } 
  }

  public uint InfoReserved {
    set {
      eBUSDotNetPINVOKE.PvGenDCPart1DFields_InfoReserved_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvGenDCPart1DFields_InfoReserved_get(swigCPtr);
    } 
  }

  public ulong InfoTypeSpecific {
    set {
      eBUSDotNetPINVOKE.PvGenDCPart1DFields_InfoTypeSpecific_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvGenDCPart1DFields_InfoTypeSpecific_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owning constructor; the native structure lives until Dispose or finalization.
  /// </summary>
  public PvGenDCPart1DFields() : this(eBUSDotNetPINVOKE.new_PvGenDCPart1DFields(), true) {
  }

}
