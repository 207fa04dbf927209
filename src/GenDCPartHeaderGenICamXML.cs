/*
 * Wraps a native 1D part header for XML data, with no members beyond those of
 * GenDCPartHeader1DBase. Construction either allocates an owned native object or copies the common
 * header fields from a GenDCPartHeader. Dispose deletes at this level when owned, then defers to
 * the base chain. Each base level only clears its handle because ownership is already false.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>GenDC 1D Part Header</para>
/// <para>GenDC Section - 4.4.4.</para>
///
/// <para><c>C++ includes: GenDC.h</c></para>
/// </summary>
public class GenDCPartHeaderGenICamXML : GenDCPartHeader1DBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and the pointer of this type is kept here for its own
  /// native delete call.
  /// </summary>
  internal GenDCPartHeaderGenICamXML(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCPartHeaderGenICamXML_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCPartHeaderGenICamXML obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal new static HandleRef swigRelease(GenDCPartHeaderGenICamXML obj) {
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
          // This is the only delete call when the object was created by a public constructor,
          // because ownership is cleared just before it.
          eBUSDotNetPINVOKE.delete_GenDCPartHeaderGenICamXML(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The 1D-specific fields are not copied: they stay at the native defaults after this() allocates
  /// the object.
  /// </summary>
  public GenDCPartHeaderGenICamXML(GenDCPartHeader aParent) : this() {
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

  public GenDCPartHeaderGenICamXML() : this(eBUSDotNetPINVOKE.new_GenDCPartHeaderGenICamXML(), true) {
  }

}
