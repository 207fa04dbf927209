/*
 * Wraps a native record of identity data for a virtual GigE Vision device through a handle, using
 * the same ownership and Dispose rules as the other wrappers. Most string properties read and
 * write the native values by converting through PvString, and a null native string reads back as
 * an empty string. The GenICam XML version numbers and GUIDs can only be read as properties;
 * writing them goes through SetGenICamXMLVersion and SetGenICamXMLGUIDs, which return a PvResult.
 */
using System;
using System.Runtime.InteropServices;

public class IPvVirtualDeviceGEVInfo : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose or the finalizer deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal IPvVirtualDeviceGEVInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvVirtualDeviceGEVInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so the native object survives and its handle passes to the
  /// caller; throws if this wrapper never owned it.
  /// </summary>
  internal static HandleRef swigRelease(IPvVirtualDeviceGEVInfo obj) {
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

  ~IPvVirtualDeviceGEVInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and idempotent: after the first run the handle is zero and later calls do nothing, and
  /// the flag is cleared before the native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvVirtualDeviceGEVInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual PvResult SetGenICamXMLVersion(ushort aMajor, ushort aMinor, ushort aSubMinor) {
    // The returned native result is wrapped as owning, so the PvResult frees it when disposed or
    // finalized.
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_SetGenICamXMLVersion(swigCPtr, aMajor, aMinor, aSubMinor), true);
    return ret;
  }

  public virtual PvResult SetGenICamXMLGUIDs(string aProduct, string aVersion) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_SetGenICamXMLGUIDs(swigCPtr, aProduct, aVersion), true);
    // Rethrows any exception that native code recorded while the string arguments were being
    // processed.
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string ManufacturerName {
    set {
      // The managed string is copied into a temporary PvString, and only its handle crosses to
      // native code.
      PvString searchIPAddress_tmp = new PvString(value);
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_ManufacturerName_set(swigCPtr, PvString.getCPtr(searchIPAddress_tmp));
    } 
    get {
      IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_ManufacturerName_get(swigCPtr);
      // The PvString is non-owning, so the string storage stays with the native info object and a
      // zero pointer yields "".
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret != null) ? ret.Unicode : "";
    } 
  }

  public virtual string ModelName {
    set {
      PvString searchIPAddress_tmp = new PvString(value);
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_ModelName_set(swigCPtr, PvString.getCPtr(searchIPAddress_tmp));
    } 
    get {
      IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_ModelName_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret != null) ? ret.Unicode : "";
    } 
  }

  public virtual string DeviceVersion {
    set {
      PvString searchIPAddress_tmp = new PvString(value);
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_DeviceVersion_set(swigCPtr, PvString.getCPtr(searchIPAddress_tmp));
    } 
    get {
      IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_DeviceVersion_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret != null) ? ret.Unicode : "";
    } 
  }

  public virtual string DeviceFirmwareVersion {
    set {
      PvString searchIPAddress_tmp = new PvString(value);
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_DeviceFirmwareVersion_set(swigCPtr, PvString.getCPtr(searchIPAddress_tmp));
    } 
    get {
      IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_DeviceFirmwareVersion_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret != null) ? ret.Unicode : "";
    } 
  }

  public virtual string ManufacturerInformation {
    set {
      PvString searchIPAddress_tmp = new PvString(value);
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_ManufacturerInformation_set(swigCPtr, PvString.getCPtr(searchIPAddress_tmp));
    } 
    get {
      IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_ManufacturerInformation_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret != null) ? ret.Unicode : "";
    } 
  }

  public virtual string SerialNumber {
    set {
      PvString searchIPAddress_tmp = new PvString(value);
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_SerialNumber_set(swigCPtr, PvString.getCPtr(searchIPAddress_tmp));
    } 
    get {
      IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_SerialNumber_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret != null) ? ret.Unicode : "";
    } 
  }

  /// <summary>
  /// This property has no setter; the only write path this class offers for the version is
  /// SetGenICamXMLVersion.
  /// </summary>
  public virtual ushort GenICamXMLVersionMajor {
    get {
      ushort ret = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_GenICamXMLVersionMajor_get(swigCPtr);
      return ret;
    } 
  }

  public virtual ushort GenICamXMLVersionMinor {
    get {
      ushort ret = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_GenICamXMLVersionMinor_get(swigCPtr);
      return ret;
    } 
  }

  public virtual ushort GenICamXMLVersionSubMinor {
    get {
      ushort ret = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_GenICamXMLVersionSubMinor_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read-only here; this class writes both GUIDs only through SetGenICamXMLGUIDs.
  /// </summary>
  public virtual string GenICamXMLProductGUID {
    get {
      IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_GenICamXMLProductGUID_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret != null) ? ret.Unicode : "";
    } 
  }

  public virtual string GenICamXMLVersionGUID {
    get {
      IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_GenICamXMLVersionGUID_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret != null) ? ret.Unicode : "";
    } 
  }

  /// <summary>
  /// Unlike the GUIDs, the register-description model and vendor names have direct setters.
  /// </summary>
  public virtual string GenICamXMLRegDescModelName {
    set {
      PvString searchIPAddress_tmp = new PvString(value);
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_GenICamXMLRegDescModelName_set(swigCPtr, PvString.getCPtr(searchIPAddress_tmp));
    } 
    get {
      IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_GenICamXMLRegDescModelName_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret != null) ? ret.Unicode : "";
    } 
  }

  public virtual string GenICamXMLRegDescVendorName {
    set {
      PvString searchIPAddress_tmp = new PvString(value);
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_GenICamXMLRegDescVendorName_set(swigCPtr, PvString.getCPtr(searchIPAddress_tmp));
    } 
    get {
      IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVInfo_GenICamXMLRegDescVendorName_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret != null) ? ret.Unicode : "";
    } 
  }
}
