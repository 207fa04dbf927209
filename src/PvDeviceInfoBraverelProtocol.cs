/*
 * Extends PvDeviceInfo with the addressing and identifier fields of a device record of this
 * protocol kind. Like the base, it keeps two native pointers: the upcast one handed to
 * PvDeviceInfo and its own, which the fields here read. Disposal deletes through the derived
 * native destructor first, then chains to the base. String getters return "" for a zero pointer,
 * and the byte identifiers are returned exactly as the native getters report them.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceInfoBraverelProtocol : PvDeviceInfo {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by PvDeviceInfoBraverelProtocol_SWIGUpcast, so
  /// inherited properties such as VendorName read through it, while swigCPtr keeps the pointer for
  /// the members declared here.
  /// </summary>
  internal PvDeviceInfoBraverelProtocol(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeviceInfoBraverelProtocol obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is copied before Dispose clears swigCPtr, and ownership is dropped first so the
  /// native record outlives this wrapper.
  /// </summary>
  internal static HandleRef swigRelease(PvDeviceInfoBraverelProtocol obj) {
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
  /// The derived delete runs first and clears the inherited ownership flag, so the base Dispose
  /// that follows finds it false and only resets its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvDeviceInfoBraverelProtocol(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PvDeviceInfoBraverelProtocol() : this(eBUSDotNetPINVOKE.new_PvDeviceInfoBraverelProtocol(), true) {
  }

  /// <summary>
  /// The returned pointer is wrapped without ownership. Any exception the native call recorded is
  /// rethrown after the wrapper is built, so the caller never receives that wrapper. A null arg0 is
  /// passed as a zero handle.
  /// </summary>
  public PvDeviceInfoBraverelProtocol Assign(PvDeviceInfoBraverelProtocol arg0) {
    PvDeviceInfoBraverelProtocol ret = new PvDeviceInfoBraverelProtocol(eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_Assign(swigCPtr, PvDeviceInfoBraverelProtocol.getCPtr(arg0)), false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer is mapped to "" rather than null, as in each string property below.
  /// </summary>
  public string MACAddress {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_MACAddress_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string IPAddress {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_IPAddress_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string SubnetMask {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_SubnetMask_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string DefaultGateway {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_DefaultGateway_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  /// <summary>
  /// The byte is returned unchanged, with no range check or mapping.
  /// </summary>
  public byte DeviceID {
    get {
      byte ret = eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_DeviceID_get(swigCPtr);
      return ret;
    } 
  }

  public byte ModuleID {
    get {
      byte ret = eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_ModuleID_get(swigCPtr);
      return ret;
    } 
  }

  public byte SubID {
    get {
      byte ret = eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_SubID_get(swigCPtr);
      return ret;
    } 
  }

  public byte VendorID {
    get {
      byte ret = eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_VendorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// SoftwareMajor and SoftwareMinor are read by separate native calls, so together they are not an
  /// atomic snapshot of one version value.
  /// </summary>
  public byte SoftwareMajor {
    get {
      byte ret = eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_SoftwareMajor_get(swigCPtr);
      return ret;
    } 
  }

  public byte SoftwareMinor {
    get {
      byte ret = eBUSDotNetPINVOKE.PvDeviceInfoBraverelProtocol_SoftwareMinor_get(swigCPtr);
      return ret;
    } 
  }

}
