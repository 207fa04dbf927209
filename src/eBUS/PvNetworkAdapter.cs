/*
 * Extends PvInterface with values read from native code: IP address and subnet mask strings by
 * index, MAC address, description, default gateway and a driver flag. The public constructor
 * creates a new native object and owns it. The internal constructor wraps an existing pointer and
 * upcasts it for the base. Disposal deletes the adapter when owned and then runs the base disposal
 * under the same lock.
 */
namespace eBUS
{

using System;
using System.Runtime.InteropServices;

public class PvNetworkAdapter : PvInterface {
  /// <summary>
  /// The base gets the pointer converted by PvNetworkAdapter_SWIGUpcast, while swigCPtr here keeps
  /// the original pointer.
  /// </summary>
  internal PvNetworkAdapter(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvNetworkAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvNetworkAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvNetworkAdapter obj) {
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
  /// This handle is separate from the base's handle and is used for every adapter-specific call.
  /// </summary>
  HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag is cleared before the delete, so base.Dispose runs with it already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvNetworkAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only this constructor creates a native object, and it passes true so that Dispose deletes it.
  /// </summary>
  public PvNetworkAdapter() : this(eBUSDotNetPINVOKE.new_PvNetworkAdapter(), true) {
  }

  /// <summary>
  /// The returned wrapper does not own its pointer. An exception that native code recorded during
  /// the call is rethrown here before the wrapper is returned.
  /// </summary>
  public PvNetworkAdapter Assign(PvNetworkAdapter aFrom) {
    PvNetworkAdapter ret = new PvNetworkAdapter(eBUSDotNetPINVOKE.PvNetworkAdapter_Assign(swigCPtr, PvNetworkAdapter.getCPtr(aFrom)), false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the string exactly as the P/Invoke declaration marshals it, not through PvString as
  /// the properties do.
  /// </summary>
  public string GetIPAddress(uint aIndex) {
    string ret = eBUSDotNetPINVOKE.PvNetworkAdapter_GetIPAddress(swigCPtr, aIndex);
    return ret;
  }

  public string GetSubnetMask(uint aIndex) {
    string ret = eBUSDotNetPINVOKE.PvNetworkAdapter_GetSubnetMask(swigCPtr, aIndex);
    return ret;
  }

  public string MACAddress {
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvNetworkAdapter_MACAddress_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      return (cPtr == IntPtr.Zero) ? "" : ret.Unicode;
    } 
  }

  public string Description {
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvNetworkAdapter_Description_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      return (cPtr == IntPtr.Zero) ? "" : ret.Unicode;
    } 
  }

  public uint IPAddressCount {
    get {
      uint ret = eBUSDotNetPINVOKE.PvNetworkAdapter_IPAddressCount_get(swigCPtr);
      return ret;
    } 
  }

  public string DefaultGateway {
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvNetworkAdapter_DefaultGateway_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      return (cPtr == IntPtr.Zero) ? "" : ret.Unicode;
    } 
  }

  public bool IsBraverelDriverInstalled {
    get {
      bool ret = eBUSDotNetPINVOKE.PvNetworkAdapter_IsBraverelDriverInstalled_get(swigCPtr);
      return ret;
    } 
  }

}

}
