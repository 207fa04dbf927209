/*
 * Wraps a native 1D part header. Besides the owning constructor, it can be built from a generic
 * GenDCPartHeader by copying the common fields through the native setters. Dispose runs from this
 * level down through GenDCPartHeader1DBase, GenDCPartHeader and GenDCPartHeaderBase. Only the
 * first level that still holds ownership deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>GenDC 1D Part Header [36 Bytes]</para>
///
/// <para><c>C++ includes: GenDC.h</c></para>
/// </summary>
public class GenDCPartHeader1D : GenDCPartHeader1DBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base, and this level keeps the pointer typed for the 1D header.
  /// </summary>
  internal GenDCPartHeader1D(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCPartHeader1D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCPartHeader1D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal new static HandleRef swigRelease(GenDCPartHeader1D obj) {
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
          eBUSDotNetPINVOKE.delete_GenDCPartHeader1D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// this() allocates a fresh owned native header before the nine common fields are copied. 1D-only
  /// fields such as SizeX and PaddingX keep their values from the native constructor.
  /// </summary>
  public GenDCPartHeader1D(GenDCPartHeader aParent) : this() {
    this.HeaderType = aParent.HeaderType;
    // The getter returns a non-owning wrapper over the parent's native flags, and the setter
    // passes that pointer to native code.
    this.Flags = aParent.Flags;
    this.HeaderSize = aParent.HeaderSize;
    this.Format = aParent.Format;
    this.Reserved = aParent.Reserved;
    this.FlowId = aParent.FlowId;
    this.FlowOffset = aParent.FlowOffset;
    this.DataSize = aParent.DataSize;
    this.DataOffset = aParent.DataOffset;
  }

  public GenDCPartHeader1D() : this(eBUSDotNetPINVOKE.new_GenDCPartHeader1D(), true) {
  }

}
