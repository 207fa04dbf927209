/*
 * Wraps a native JPEG 2000 part header behind the 2D part-header base class and keeps its own
 * handle next to the upcast one given to the base. Internal code builds instances from an existing
 * pointer and ownership flag. The public constructors allocate a new owned native header and can
 * then copy the common header fields from another part header.
 */
using System;
using System.Runtime.InteropServices;

public class GenDCPartHeaderJPEG2000 : GenDCPartHeader2DBase {
  private HandleRef swigCPtr;

  internal GenDCPartHeaderJPEG2000(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCPartHeaderJPEG2000_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCPartHeaderJPEG2000 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(GenDCPartHeaderJPEG2000 obj) {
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
  /// Deletes the native header only while this wrapper owns it. It clears the inherited swigCMemOwn
  /// and zeroes the handle before base.Dispose runs, so a repeat call skips the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCPartHeaderJPEG2000(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// this() runs first, so the native header exists before any field is copied. A null aParent
  /// throws NullReferenceException at the first copy.
  /// </summary>
  public GenDCPartHeaderJPEG2000(GenDCPartHeader aParent) : this() {
    HeaderType = aParent.HeaderType;
    Flags = aParent.Flags;
    HeaderSize = aParent.HeaderSize;
    Format = aParent.Format;
    Reserved = aParent.Reserved;
    FlowId = aParent.FlowId;
    FlowOffset = aParent.FlowOffset;
    DataSize = aParent.DataSize;
    DataOffset = aParent.DataOffset;
  }

  public GenDCPartHeaderJPEG2000() : this(eBUSDotNetPINVOKE.new_GenDCPartHeaderJPEG2000(), true) {
  }

}
