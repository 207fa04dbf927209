/*
 * Wraps a native JPEG part header on the 2D header base, with no members of its own beyond the
 * inherited sizes and padding. It can be allocated fresh and owned, or copied from a
 * GenDCPartHeader through the common field setters. Dispose deletes the native object at this
 * level when owned. Calls to the base levels then only zero their handles.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>GenDCPartHeaderJPEG [44 Bytes]</para>
/// <para>GenDC Section - 4.4.6.</para>
///
/// <para><c>C++ includes: GenDC.h</c></para>
/// </summary>
public class GenDCPartHeaderJPEG : GenDCPartHeader2DBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from an upcast pointer, while this level keeps the pointer typed for the
  /// JPEG header.
  /// </summary>
  internal GenDCPartHeaderJPEG(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCPartHeaderJPEG_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCPartHeaderJPEG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// new hides the inherited release so that it returns the JPEG-typed handle rather than a base
  /// handle.
  /// </summary>
  internal new static HandleRef swigRelease(GenDCPartHeaderJPEG obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCPartHeaderJPEG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// this() allocates first, and then only the common base fields are copied. SizeX, SizeY and the
  /// padding fields keep their native defaults.
  /// </summary>
  public GenDCPartHeaderJPEG(GenDCPartHeader aParent) : this() {
    this.HeaderType = aParent.HeaderType;
    this.Flags = aParent.Flags;
    this.HeaderSize = aParent.HeaderSize;
    this.Format = aParent.Format;
    this.Reserved = aParent.Reserved;
    this.FlowId = aParent.FlowId;
    this.FlowOffset = aParent.FlowOffset;
    this.DataSize = aParent.DataSize;
    this.DataOffset = aParent.DataOffset;
  }

  public GenDCPartHeaderJPEG() : this(eBUSDotNetPINVOKE.new_GenDCPartHeaderJPEG(), true) {
  }

}
