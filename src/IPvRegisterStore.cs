/*
 * Holds a native pointer without ownership or disposal; getCPtr turns a null wrapper into a zero
 * handle.
 */
using System;
using System.Runtime.InteropServices;

public class IPvRegisterStore {
  private HandleRef swigCPtr;

  internal IPvRegisterStore(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvRegisterStore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
