/*
 * Holds a native pointer and never frees it. swigRelease behaves exactly like getCPtr, null gives
 * a zero handle, and the futureUse constructor argument is not used.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PvTapGeometryEnum {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_PvTapGeometryEnum(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PvTapGeometryEnum() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PvTapGeometryEnum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_PvTapGeometryEnum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}
