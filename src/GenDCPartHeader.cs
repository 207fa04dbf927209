/*
 * Wraps a native part header whose managed base is GenDCPartHeaderBase, with each level holding
 * its own handle. The constructor passes an upcast pointer to the base, so the base handle
 * addresses the base portion of the same native object. The ownership flag is shared through the
 * base field.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>GenDC Part Header [16 Bytes]</para>
///
/// <para><c>C++ includes: GenDC.h</c></para>
/// </summary>
public class GenDCPartHeader : GenDCPartHeaderBase {
  private HandleRef swigCPtr;

  internal GenDCPartHeader(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCPartHeader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCPartHeader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal new static HandleRef swigRelease(GenDCPartHeader obj) {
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
  /// Deleting here first clears ownership, so the base Dispose called afterwards only zeroes its
  /// own handle and does not delete the object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCPartHeader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native header and takes ownership of it.
  /// </summary>
  public GenDCPartHeader() : this(eBUSDotNetPINVOKE.new_GenDCPartHeader(), true) {
  }

}
