/*
 * Wraps a native U3V device-information object. Each property getter calls into eBUSDotNetPINVOKE
 * with the held pointer and returns the value, with nothing cached on the managed side. The
 * constructor passes an upcast pointer to PvDeviceInfoUSB and keeps the derived one here, so both
 * levels address the same native object. Ownership is tracked by the inherited swigCMemOwn flag:
 * an owning wrapper deletes the native object on Dispose, and swigRelease hands the pointer out
 * without deleting it.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceInfoU3V : PvDeviceInfoUSB {
  /// <summary>
  /// Pointer to the native object as this derived type. HandleRef ties it to this wrapper, so the
  /// wrapper stays alive across each native call; Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by PvDeviceInfoU3V_SWIGUpcast and stores cMemoryOwn;
  /// this level records only the unconverted pointer.
  /// </summary>
  internal PvDeviceInfoU3V(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvDeviceInfoU3V_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeviceInfoU3V obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller. It throws if this wrapper does not own
  /// the object; otherwise it clears the flag before Dispose, so the object is only detached, not
  /// deleted, and returns the original handle. Null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PvDeviceInfoU3V obj) {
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
  /// Under the lock, an owning wrapper deletes the native object once. Because swigCMemOwn is
  /// cleared first, PvDeviceInfoUSB.Dispose, reached through base.Dispose, sees it false and skips
  /// its own delete. A second call finds the zero handle and does nothing at this level.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvDeviceInfoU3V(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PvDeviceInfoU3V() : this(eBUSDotNetPINVOKE.new_PvDeviceInfoU3V(), true) {
  }

  public PvDeviceInfoU3V Assign(PvDeviceInfoU3V arg0) {
    // The returned wrapper does not own its pointer, so disposing it leaves the native object
    // alone. A pending native exception is rethrown after the call.
    PvDeviceInfoU3V ret = new PvDeviceInfoU3V(eBUSDotNetPINVOKE.PvDeviceInfoU3V_Assign(swigCPtr, PvDeviceInfoU3V.getCPtr(arg0)), false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GenCPVersion { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_GenCPVersion_get(swigCPtr);
    } 
  }

  public uint U3VVersion { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_U3VVersion_get(swigCPtr);
    } 
  }

  public string DeviceGUID { get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvDeviceInfoU3V_DeviceGUID_get(swigCPtr);
      // The PvString does not own the native string, and a zero pointer yields an empty string
      // rather than null. The other string properties below follow the same steps.
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      if (cPtr == IntPtr.Zero) return "";
      return ret.Unicode;
    } 
  }

  public string FamilyName { get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvDeviceInfoU3V_FamilyName_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      if (cPtr == IntPtr.Zero) return "";
      return ret.Unicode;
    } 
  }

  public string U3VSerialNumber { get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvDeviceInfoU3V_U3VSerialNumber_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      if (cPtr == IntPtr.Zero) return "";
      return ret.Unicode;
    } 
  }

  public string DevicePath { get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvDeviceInfoU3V_DevicePath_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      if (cPtr == IntPtr.Zero) return "";
      return ret.Unicode;
    } 
  }

  public string DeviceKey { get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvDeviceInfoU3V_DeviceKey_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      if (cPtr == IntPtr.Zero) return "";
      return ret.Unicode;
    } 
  }

  public string SpeedMessage { get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvDeviceInfoU3V_SpeedMessage_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      if (cPtr == IntPtr.Zero) return "";
      return ret.Unicode;
    } 
  }

  public string PowerMessage { get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvDeviceInfoU3V_PowerMessage_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      if (cPtr == IntPtr.Zero) return "";
      return ret.Unicode;
    } 
  }

  public bool IsLowSpeedSupported { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_IsLowSpeedSupported_get(swigCPtr);
    } 
  }

  public bool IsFullSpeedSupported { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_IsFullSpeedSupported_get(swigCPtr);
    } 
  }

  public bool IsHighSpeedSupported { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_IsHighSpeedSupported_get(swigCPtr);
    } 
  }

  public bool IsSuperSpeedSupported { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_IsSuperSpeedSupported_get(swigCPtr);
    } 
  }

  public bool IsSuperSpeedPlusSupported { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_IsSuperSpeedPlusSupported_get(swigCPtr);
    } 
  }

  public bool IsCurrentSpeedSupported { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_IsCurrentSpeedSupported_get(swigCPtr);
    } 
  }

  public PvUSBSpeed Speed { get {
      // The native integer is cast to PvUSBSpeed without a range check.
      return (PvUSBSpeed)eBUSDotNetPINVOKE.PvDeviceInfoU3V_Speed_get(swigCPtr);
    } 
  }

  public uint MaxPower { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_MaxPower_get(swigCPtr);
    } 
  }

  public uint MaxPacketSize { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_MaxPacketSize_get(swigCPtr);
    } 
  }

  public bool IsBraverelDriverInstalled { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_IsBraverelDriverInstalled_get(swigCPtr);
    } 
  }

  public bool IsInitializedCapabilities { get {
      return eBUSDotNetPINVOKE.PvDeviceInfoU3V_IsInitializedCapabilities_get(swigCPtr);
    } 
  }

}
