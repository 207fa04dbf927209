/*
 * Wraps a native bool pointer in a private HandleRef so interop code can carry it as a typed
 * object and pass it back to native calls.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_bool {
  private HandleRef swigCPtr;

  /// <summary>
  /// Binding this object into the HandleRef keeps it alive during native calls.
  /// </summary>
  internal SWIGTYPE_p_bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero pointer with no owning object.
  /// </summary>
  protected SWIGTYPE_p_bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_bool obj) {
    // A null wrapper maps to a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_bool obj) {
    // Returns the same handle as getCPtr and leaves the stored pointer as it is.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
