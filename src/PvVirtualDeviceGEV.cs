/*
 * Wraps a native virtual device object that is held as a handle, and forwards each call to a
 * native function in eBUSDotNetEdgePINVOKE, passing that handle. The swigCMemOwn flag decides
 * whether Dispose deletes the native object. swigRelease hands that duty to another owner instead.
 * Native results come back as PvResult objects, and two calls rethrow a pending native exception.
 * The string properties convert values through temporary PvString wrappers in both directions.
 */
using System;
using System.Runtime.InteropServices;

public class PvVirtualDeviceGEV : IDisposable {
    /// <summary>
    /// A cMemoryOwn of true makes this wrapper delete the native object when it is disposed. With
    /// false, something else must free it. HandleRef keeps this wrapper reachable while a native
    /// call uses the pointer.
    /// </summary>
    internal PvVirtualDeviceGEV(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(PvVirtualDeviceGEV obj) {
        // A null wrapper maps to a zero handle, so native code receives a null pointer rather than
        // .NET throwing NullReferenceException.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

  /// <summary>
  /// Runs only if Dispose was never called, and frees the native object if it is owned.
  /// </summary>
  ~PvVirtualDeviceGEV() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already handled here, so finalization would be redundant.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads that dispose at once from both deleting the same native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot free the object
          // twice.
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_PvVirtualDeviceGEV(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a later Dispose does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the handle after clearing ownership, so the following Dispose drops the wrapper
  /// without deleting the native object. A non-owning wrapper throws, and null yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(PvVirtualDeviceGEV obj) {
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

    protected bool swigCMemOwn;

    private HandleRef swigCPtr;

    /// <summary>
    /// Allocates a new native object and owns it.
    /// </summary>
    public PvVirtualDeviceGEV() : this(eBUSDotNetEdgePINVOKE.new_PvVirtualDeviceGEV(), true) {
    }

    public PvResult SetGEVSpecificationVersion(ushort aMajor, ushort aMinor) {
        // The result wrapper is created with ownership true, so it frees the native result itself.
        PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_SetGEVSpecificationVersion(swigCPtr, aMajor, aMinor), true);
        return ret;
    }

    public PvResult GetGEVSpecificationVersion(SWIGTYPE_p_unsigned_short aMajor, SWIGTYPE_p_unsigned_short aMinor) {
        // The major and minor values are written through the caller-supplied pointer wrappers. A
        // null wrapper passes a null pointer.
        PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_GetGEVSpecificationVersion(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(aMajor), SWIGTYPE_p_unsigned_short.getCPtr(aMinor)), true);
        // A native failure recorded during the call surfaces here as a .NET exception after the
        // result is built.
        if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public PvResult SetGVCPCapabilityPacketResendCommandSupported(bool aValue) {
        PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_SetGVCPCapabilityPacketResendCommandSupported(swigCPtr, aValue), true);
        return ret;
    }

    public PvResult AddTransmitterGEV(IPvTransmitterGEV aTransmitterGEV) {
        // Only the transmitter's native handle is passed. A null transmitter becomes a zero
        // handle.
        PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_AddTransmitterGEV(swigCPtr, IPvTransmitterGEV.getCPtr(aTransmitterGEV)), true);
        return ret;
    }

    public PvResult StartListening(string aIPAddress) {
        PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_StartListening(swigCPtr, aIPAddress), true);
        // Errors in the native call, such as problems marshalling the address string, are rethrown
        // here.
        if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public void StopListening() {
        eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_StopListening(swigCPtr);
    }

    public bool GVCPCapabilityPacketResendCommandSupported {
        get {
            bool ret = eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_GVCPCapabilityPacketResendCommandSupported_get(swigCPtr);
            return ret;
        }
    }

    public uint DevicePortThreadPriority {
        set {
            eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_DevicePortThreadPriority_set(swigCPtr, value);
        }
        get {
            uint ret = eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_DevicePortThreadPriority_get(swigCPtr);
            return ret;
        }
    }

    public string DeviceVersion {
        set {
            // The value is copied into a temporary PvString, and its handle is what reaches native
            // code.
            PvString tempvalue = new PvString(value);
            eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_DeviceVersion_set(swigCPtr, PvString.getCPtr(tempvalue));
        }
        get {
            IntPtr cPtr = eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_DeviceVersion_get(swigCPtr);
            // Wrapped with ownership false, so this wrapper never frees the device's own string.
            PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
            // A null native pointer gives "" rather than null.
            return ((ret != null) ? ret.Unicode : "");
        }
    }

    public string SerialNumber {
        set {
            PvString tempvalue = new PvString(value);
            eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_SerialNumber_set(swigCPtr, PvString.getCPtr(tempvalue));
        }
        get {
            IntPtr cPtr = eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_SerialNumber_get(swigCPtr);
            PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
            return ((ret != null) ? ret.Unicode : "");
        }
    }

    public string ManufacturerName {
        set {
            PvString tempvalue = new PvString(value);
            eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_ManufacturerName_set(swigCPtr, PvString.getCPtr(tempvalue));
        }
        get {
            IntPtr cPtr = eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_ManufacturerName_get(swigCPtr);
            PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
            return ((ret != null) ? ret.Unicode : "");
        }
    }

    public string ModelName {
        set {
            PvString tempvalue = new PvString(value);
            eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_ModelName_set(swigCPtr, PvString.getCPtr(tempvalue));
        }
        get {
            IntPtr cPtr = eBUSDotNetEdgePINVOKE.PvVirtualDeviceGEV_ModelName_get(swigCPtr);
            PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
            return ((ret != null) ? ret.Unicode : "");
        }
    }
}
