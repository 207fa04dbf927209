/*
 * Wraps a native pointer to an unsigned short, which GetGEVSpecificationVersion uses as an output
 * slot. Nothing here frees it. Both helpers return the handle, or a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_unsigned_short {
    internal SWIGTYPE_p_unsigned_short(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_unsigned_short() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_short obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(SWIGTYPE_p_unsigned_short obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    private HandleRef swigCPtr;
}
