/*
 * Holds a native structure of two-dimensional part fields: sizes, paddings and a reserved word,
 * with every property passing straight through to the native field. When built by the public
 * constructor, the structure is owned and deleted on Dispose or by the finalizer. swigRelease can
 * hand it to another owner without deleting it.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenDCPart2DFields : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvGenDCPart2DFields(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenDCPart2DFields obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when not owning; otherwise clears ownership before Dispose, so the structure survives
  /// and its handle is returned.
  /// </summary>
  internal static HandleRef swigRelease(PvGenDCPart2DFields obj) {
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

  ~PvGenDCPart2DFields() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from repeating the delete path after explicit disposal.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvGenDCPart2DFields(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint SizeX {
    set {
      // Written directly into the native field; nothing here checks the size against the other
      // fields.
      eBUSDotNetPINVOKE.PvGenDCPart2DFields_SizeX_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvGenDCPart2DFields_SizeX_get(swigCPtr);
    } 
  }

  public uint SizeY {
    set {
      eBUSDotNetPINVOKE.PvGenDCPart2DFields_SizeY_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvGenDCPart2DFields_SizeY_get(swigCPtr);
    } 
  }

  public uint PaddingX {
    set {
      eBUSDotNetPINVOKE.PvGenDCPart2DFields_PaddingX_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvGenDCPart2DFields_PaddingX_get(swigCPtr);
    } 
  }

  public uint PaddingY {
    set {
      eBUSDotNetPINVOKE.PvGenDCPart2DFields_PaddingY_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvGenDCPart2DFields_PaddingY_get(swigCPtr);
    } 
  }

  public uint InfoReserved {
    set {
      eBUSDotNetPINVOKE.PvGenDCPart2DFields_InfoReserved_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvGenDCPart2DFields_InfoReserved_get(swigCPtr);
    } 
  }

  public PvGenDCPart2DFields() : this(eBUSDotNetPINVOKE.new_PvGenDCPart2DFields(), true) {
  }

}
