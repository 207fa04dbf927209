/*
 * Holds an opaque native pointer with no ownership and no Dispose, so the pointee is never freed
 * here. getCPtr and swigRelease both return the handle, or a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PvAccessType {
    /// <summary>
    /// futureUse is ignored, and the pointer is stored as given.
    /// </summary>
    internal SWIGTYPE_p_PvAccessType(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_PvAccessType() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_PvAccessType obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(SWIGTYPE_p_PvAccessType obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    private HandleRef swigCPtr;

}
