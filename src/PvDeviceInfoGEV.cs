/*
 * Extends PvDeviceInfo with the network fields of a device record of this protocol kind. These
 * include its address strings, a protocol version number, IP-configuration text, and paired flags
 * that report which addressing methods the device supports and which are turned on. Construction
 * passes the upcast pointer to the base and keeps the derived pointer for these getters. Disposal
 * deletes through the derived destructor, then chains to PvDeviceInfo.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceInfoGEV : PvDeviceInfo {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two pointers are in play: the base holds the PvDeviceInfoGEV_SWIGUpcast result, and swigCPtr
  /// holds the original, which every getter in this class uses.
  /// </summary>
  internal PvDeviceInfoGEV(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvDeviceInfoGEV_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeviceInfoGEV obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Order matters here: the handle is copied, then ownership is dropped, then Dispose zeroes
  /// swigCPtr without deleting, leaving the native record to the caller.
  /// </summary>
  internal static HandleRef swigRelease(PvDeviceInfoGEV obj) {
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
  /// Under the lock, the derived delete clears the shared ownership flag before base.Dispose runs,
  /// so the base only zeroes its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvDeviceInfoGEV(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PvDeviceInfoGEV() : this(eBUSDotNetPINVOKE.new_PvDeviceInfoGEV(), true) {
  }

  /// <summary>
  /// The result is a non-owning wrapper around the pointer the native assignment returns. If the
  /// native call recorded an exception, it is rethrown and the wrapper is discarded. A null aFrom
  /// is passed as a zero handle.
  /// </summary>
  public PvDeviceInfoGEV Assign(PvDeviceInfoGEV aFrom) {
    PvDeviceInfoGEV ret = new PvDeviceInfoGEV(eBUSDotNetPINVOKE.PvDeviceInfoGEV_Assign(swigCPtr, PvDeviceInfoGEV.getCPtr(aFrom)), false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native getter gives "", so this and every other string property here
  /// return non-null text.
  /// </summary>
  public string MACAddress {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfoGEV_MACAddress_get(swigCPtr);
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
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IPAddress_get(swigCPtr);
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
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfoGEV_DefaultGateway_get(swigCPtr);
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
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfoGEV_SubnetMask_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  /// <summary>
  /// Returned as the raw unsigned value, with no splitting into parts.
  /// </summary>
  public uint GEVVersion {
    get {
      uint ret = eBUSDotNetPINVOKE.PvDeviceInfoGEV_GEVVersion_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IPConfigOptionsString and IPConfigCurrentString are separate text forms read from the native
  /// record; neither is built from the boolean flags below.
  /// </summary>
  public string IPConfigOptionsString {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IPConfigOptionsString_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string IPConfigCurrentString {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IPConfigCurrentString_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  /// <summary>
  /// Each Is*Available flag below has a matching Is*Enabled flag; the two are read independently,
  /// and nothing here checks that an enabled method is also available.
  /// </summary>
  public bool IsLLAAvailable {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IsLLAAvailable_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsDHCPAvailable {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IsDHCPAvailable_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsPersistentAvailable {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IsPersistentAvailable_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsPRAvailable {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IsPRAvailable_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsPGAvailable {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IsPGAvailable_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each flag is a separate native read, so a set of them taken in sequence is not guaranteed to
  /// be one consistent snapshot.
  /// </summary>
  public bool IsLLAEnabled {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IsLLAEnabled_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsDHCPEnabled {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IsDHCPEnabled_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsPersistentEnabled {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IsPersistentEnabled_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsPREnabled {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IsPREnabled_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsPGEnabled {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfoGEV_IsPGEnabled_get(swigCPtr);
      return ret;
    } 
  }

}
