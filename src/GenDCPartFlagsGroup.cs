/*
 * Wraps a native 16-bit flags value behind a managed handle, and reads and writes it through
 * interop calls. Each instance pairs a native pointer with an ownership flag. Dispose deletes the
 * native object only when this wrapper owns it, and the finalizer runs the same path for wrappers
 * that were never disposed.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>Implementation of GenDC part flags, stored on 2 Bytes.</para>
/// <para>GenDC Standard v1.0 Section 4.4.2</para>
///
/// <para><c>C++ includes: GenDC.h</c></para>
/// </summary>
public class GenDCPartFlagsGroup : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; wrappers handed out by the Flags
  /// getter are built with false.
  /// </summary>
  protected bool swigCMemOwn;

  internal GenDCPartFlagsGroup(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCPartFlagsGroup obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(GenDCPartFlagsGroup obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so the delete branch is skipped and the returned
      // handle still points at a live native object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~GenDCPartFlagsGroup() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The handle is zeroed after the first pass, so a repeated Dispose or a later finalizer call
    // does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCPartFlagsGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// <para>&quot;Union to represent and store the flag value.&quot;</para>
  /// <para>C++ type:uint16_t</para>
  /// </summary>
  public ushort Value {
    set {
      eBUSDotNetPINVOKE.GenDCPartFlagsGroup_Value_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartFlagsGroup_Value_get(swigCPtr);
    } 
  }

  public GenDCPartFlagsGroup() : this(eBUSDotNetPINVOKE.new_GenDCPartFlagsGroup(), true) {
  }

}
