/*
 * Wraps a native USB device-information object between PvDeviceInfoU3V and PvDeviceInfo, with the
 * same pointer, ownership and release steps as that subclass. Its only data member reads the
 * device's USB status.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceInfoUSB : PvDeviceInfo {
  private HandleRef swigCPtr;

  internal PvDeviceInfoUSB(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvDeviceInfoUSB_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeviceInfoUSB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvDeviceInfoUSB obj) {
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
  /// Deletes the native object only when it owns it, clearing the flag first. It then passes on to
  /// PvDeviceInfo's Dispose with the pointer here already zeroed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvDeviceInfoUSB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PvDeviceInfoUSB() : this(eBUSDotNetPINVOKE.new_PvDeviceInfoUSB(), true) {
  }

  public PvDeviceInfoUSB Assign(PvDeviceInfoUSB arg0) {
    PvDeviceInfoUSB ret = new PvDeviceInfoUSB(eBUSDotNetPINVOKE.PvDeviceInfoUSB_Assign(swigCPtr, PvDeviceInfoUSB.getCPtr(arg0)), false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvUSBStatus Status { get {
      // Cast from the native integer to PvUSBStatus, read afresh on each access.
      return (PvUSBStatus)eBUSDotNetPINVOKE.PvDeviceInfoUSB_Status_get(swigCPtr);
    } 
  }

}
