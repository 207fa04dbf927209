/*
 * Wraps a native chunk part header that derives from the 1D header base, so it inherits SizeX,
 * PaddingX and the info fields. It adds no fields of its own. It is created either empty and
 * owned, or from a GenDCPartHeader by copying the common fields. Disposal walks the chain from
 * this type down to GenDCPartHeaderBase, and the first level that still holds ownership deletes
 * the native object.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>GenDC 1D Part Header [36 Bytes]</para>
/// <para>GenDC Section - 4.4.4.</para>
///
/// <para><c>C++ includes: GenDC.h</c></para>
/// </summary>
public class GenDCPartHeaderGenICamChunk : GenDCPartHeader1DBase {
  private HandleRef swigCPtr;

  internal GenDCPartHeaderGenICamChunk(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCPartHeaderGenICamChunk_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCPartHeaderGenICamChunk obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal new static HandleRef swigRelease(GenDCPartHeaderGenICamChunk obj) {
    if (obj != null) {
      // Releasing from a non-owning wrapper throws, so a pointer borrowed from elsewhere can't be
      // handed to native code as owned.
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
          eBUSDotNetPINVOKE.delete_GenDCPartHeaderGenICamChunk(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Runs this() first, so the copy targets a newly allocated native object that this wrapper owns.
  /// </summary>
  public GenDCPartHeaderGenICamChunk(GenDCPartHeader aParent) : this() {
    this.HeaderType = aParent.HeaderType;
    // The value comes from a temporary non-owning wrapper around the parent's flags; the native
    // setter copies from that pointer.
    this.Flags = aParent.Flags;
    this.HeaderSize = aParent.HeaderSize;
    this.Format = aParent.Format;
    this.Reserved = aParent.Reserved;
    this.FlowId = aParent.FlowId;
    this.FlowOffset = aParent.FlowOffset;
    this.DataSize = aParent.DataSize;
    this.DataOffset = aParent.DataOffset;
  }

  public GenDCPartHeaderGenICamChunk() : this(eBUSDotNetPINVOKE.new_GenDCPartHeaderGenICamChunk(), true) {
  }

}
