/*
 * Holds a native pointer without owning it: there is no Dispose and no finalizer, so nothing here
 * ever frees it.
 */
using System;
using System.Runtime.InteropServices;

public class GenDCComponentHeader {
  private HandleRef swigCPtr;

  internal GenDCComponentHeader(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCComponentHeader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
