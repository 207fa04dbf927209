/*
 * Carries an opaque native pointer to an action command, which .NET code can only pass back to
 * native calls. There is no ownership flag or Dispose. Both static helpers return the stored
 * handle, or a zero handle when given null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PvVirtualDeviceLib__GEV_ActionCmd {
    internal SWIGTYPE_p_PvVirtualDeviceLib__GEV_ActionCmd(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Used by subclasses, this starts with a zero handle.
    /// </summary>
    protected SWIGTYPE_p_PvVirtualDeviceLib__GEV_ActionCmd() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_PvVirtualDeviceLib__GEV_ActionCmd obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(SWIGTYPE_p_PvVirtualDeviceLib__GEV_ActionCmd obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    private HandleRef swigCPtr;

}
