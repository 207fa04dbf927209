/*
 * Wraps a native pointer to a 64-bit unsigned integer. This class never frees it, so the owner
 * must outlive every use of the pointer.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_unsigned_long_long {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_unsigned_long_long(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses a wrapper holding IntPtr.Zero, with no object attached to the HandleRef.
  /// </summary>
  protected SWIGTYPE_p_unsigned_long_long() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_long_long obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_unsigned_long_long obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
}
