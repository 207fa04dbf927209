/*
 * Wraps native device-information records, found through a system or an interface, as read-only
 * properties. Every string getter reads a native string pointer, wraps it without ownership, and
 * returns "" when the pointer is zero, so these properties never return null. The finalizer and
 * Dispose share one locked release path, which deletes the native record only while swigCMemOwn is
 * set. Two private fields keep the PvSystem and PvInterface this record came from reachable as
 * long as the record is.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared with derived wrappers, which clear it in their own Dispose before chaining here.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Never read in this class; holding the reference keeps the PvSystem reachable while this
  /// wrapper is alive. PvInterfaceReference does the same for the interface.
  /// </summary>
  private PvSystem PvSystemReference;
  private PvInterface PvInterfaceReference;

  internal PvDeviceInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeviceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared and the handle copied before Dispose, so the caller receives a live
  /// native pointer that it must now release.
  /// </summary>
  internal static HandleRef swigRelease(PvDeviceInfo obj) {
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

  ~PvDeviceInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument changes nothing, and a repeated call sees a zero handle and returns;
  /// ownership is cleared before the delete so no path deletes twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvDeviceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The result is wrapped without ownership, so disposing it never calls delete_PvDeviceInfo; a
  /// zero pointer gives null.
  /// </summary>
  public PvDeviceInfo Copy() {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvDeviceInfo_Copy(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PvDeviceInfo(cPtr, false);
  }

  /// <summary>
  /// This shares its name with object.GetType. A call through a PvDeviceInfo-typed reference
  /// reaches this method, while a call through object returns the runtime Type.
  /// </summary>
  public PvDeviceInfoType GetType() {
    PvDeviceInfoType ret = (PvDeviceInfoType)eBUSDotNetPINVOKE.PvDeviceInfo_GetType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call makes a new non-owning PvInterface wrapper; a zero pointer gives null.
  /// </summary>
  public PvInterface GetInterface() {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvDeviceInfo_GetInterface(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new PvInterface(cPtr, false);
  }

  internal void PvSystemAddReference(PvSystem aRef) {
    PvSystemReference = aRef;
  }

  internal void PvInterfaceAddReference(PvInterface aRef) {
    PvInterfaceReference = aRef;
  }

  public string VendorName {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfo_VendorName_get(swigCPtr);
      // The PvString wrapper is created before the zero check but does not own the string, so
      // nothing is freed either way.
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string ModelName {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfo_ModelName_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string Version {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfo_Version_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string ManufacturerInfo {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfo_ManufacturerInfo_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string SerialNumber {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfo_SerialNumber_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string UserDefinedName {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfo_UserDefinedName_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string LicenseMessage {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfo_LicenseMessage_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string DisplayID {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfo_DisplayID_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string UniqueID {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfo_UniqueID_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public string ConnectionID {
    get {
      IntPtr ptr = eBUSDotNetPINVOKE.PvDeviceInfo_ConnectionID_get(swigCPtr);
      PvString ret = new PvString(ptr, false);
      if (ptr != IntPtr.Zero) {
        return ret.Unicode;
      } else {
        return "";
      }
    } 
  }

  public bool IsConfigurationValid {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfo_IsConfigurationValid_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsLicenseValid {
    get {
      bool ret = eBUSDotNetPINVOKE.PvDeviceInfo_IsLicenseValid_get(swigCPtr);
      return ret;
    } 
  }

  public PvDeviceClass Class {
    get {
      PvDeviceClass ret = (PvDeviceClass)eBUSDotNetPINVOKE.PvDeviceInfo_Class_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Reads through a separate native getter from GetType, but yields the same enum type.
  /// </summary>
  public PvDeviceInfoType Type {
    get {
      PvDeviceInfoType ret = (PvDeviceInfoType)eBUSDotNetPINVOKE.PvDeviceInfo_Type_get(swigCPtr);
      return ret;
    } 
  }

}
