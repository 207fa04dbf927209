/*
 * Wraps a native object and exposes static calls that set a device's IP configuration for a given
 * MAC address. Each instance holds a native handle and an ownership flag. The native object is
 * deleted only by an owning instance, either through Dispose or in the finalizer. swigRelease
 * hands the handle out without deleting the object behind it.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceBraverelProtocol : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. With false, disposing this
  /// wrapper only zeroes its handle and leaves the native object alive.
  /// </summary>
  internal PvDeviceBraverelProtocol(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeviceBraverelProtocol obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvDeviceBraverelProtocol obj) {
    if (obj != null) {
      // Only an owner can hand the handle on. The flag is cleared before Dispose, so Dispose
      // zeroes this wrapper's handle but does not delete the native object, and the returned
      // handle stays usable.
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

  ~PvDeviceBraverelProtocol() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvDeviceBraverelProtocol(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static PvResult SetIPConfiguration(string aMACAddress, string aIP, string aSubnetMask, string aGateway) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_0(aMACAddress, aIP, aSubnetMask, aGateway), true);
    // This check runs after the native call. An error recorded on the native side during the call
    // is thrown here as a managed exception, and ret is not returned.
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PvResult SetIPConfiguration(string aMACAddress, string aIP, string aSubnetMask) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_1(aMACAddress, aIP, aSubnetMask), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PvResult SetIPConfiguration(string aMACAddress, string aIP) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_2(aMACAddress, aIP), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
