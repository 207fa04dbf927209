/*
 * Wraps a native 2D part header, either freshly allocated and owned or copied field by field from
 * a generic GenDCPartHeader. Each level of the GenDCPartHeader2DBase chain keeps its own handle to
 * the same native object. The most derived Dispose deletes the object, and the base levels then
 * only zero their handles.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>GenDCPartHeader2D [44 Bytes]</para>
/// <para>GenDC Section - 4.4.5.</para>
///
/// <para><c>C++ includes: GenDC.h</c></para>
/// </summary>
public class GenDCPartHeader2D : GenDCPartHeader2DBase {
  private HandleRef swigCPtr;

  internal GenDCPartHeader2D(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCPartHeader2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCPartHeader2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal new static HandleRef swigRelease(GenDCPartHeader2D obj) {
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
          // ownership is cleared on the line before, so base levels skip their delete calls.
          eBUSDotNetPINVOKE.delete_GenDCPartHeader2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Copies only the fields declared in GenDCPartHeaderBase. SizeX, SizeY, PaddingX, PaddingY and
  /// InfoReserved are left as the native constructor set them.
  /// </summary>
  public GenDCPartHeader2D(GenDCPartHeader aParent) : this() {
    this.HeaderType = aParent.HeaderType;
    // Flags is reached through the parent's native object, so the parent must not be disposed
    // before this copy runs.
    this.Flags = aParent.Flags;
    this.HeaderSize = aParent.HeaderSize;
    this.Format = aParent.Format;
    this.Reserved = aParent.Reserved;
    this.FlowId = aParent.FlowId;
    this.FlowOffset = aParent.FlowOffset;
    this.DataSize = aParent.DataSize;
    this.DataOffset = aParent.DataOffset;
  }

  public GenDCPartHeader2D() : this(eBUSDotNetPINVOKE.new_GenDCPartHeader2D(), true) {
  }

}
