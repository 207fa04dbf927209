/*
 * Wraps a native device object derived from PvDevice. The base class holds the upcast pointer,
 * while this class keeps the derived handle for its own Connect overloads and the GUID property.
 * Disposal runs through both levels using the shared ownership flag.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceU3V : PvDevice {
  private HandleRef swigCPtr;

  internal PvDeviceU3V(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetReceivePINVOKE.PvDeviceU3V_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(PvDeviceU3V obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new HandleRef swigRelease(PvDeviceU3V obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the object through the derived handle and clears the shared ownership flag before
  /// base.Dispose runs. The base then zeroes its own handle without deleting the same object a
  /// second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvDeviceU3V(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PvDeviceU3V() : this(eBUSDotNetReceivePINVOKE.new_PvDeviceU3V(), true) {
  }

  public override PvResult Connect(string aDeviceInfo) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceU3V_Connect__SWIG_0(swigCPtr, aDeviceInfo), true);
    // The string overload can leave an exception pending in the native layer. That exception is
    // rethrown here, after the result has been wrapped.
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override PvResult Connect(PvDeviceInfo aDeviceInfo) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceU3V_Connect__SWIG_1(swigCPtr, PvDeviceInfo.getCPtr(aDeviceInfo)), true);
  }

  public string GUID { get {
    IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvDeviceU3V_GUID_get(swigCPtr);
    // The PvString is built without ownership. A zero pointer returns an empty string instead of
    // null.
    PvString tmp = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
    if (cPtr == System.IntPtr.Zero) return "";
    else return tmp.Unicode;
  } 
}

}
