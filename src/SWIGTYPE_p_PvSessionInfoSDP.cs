/*
 * Passes a native session pointer to calls such as the SDP Open overloads without owning it.
 * swigRelease returns the same handle as getCPtr, and null maps to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PvSessionInfoSDP {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_PvSessionInfoSDP(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PvSessionInfoSDP() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PvSessionInfoSDP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_PvSessionInfoSDP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}
