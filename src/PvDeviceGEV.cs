/*
 * Wraps a native device object as a subclass of PvDevice. The constructor gives the base an upcast
 * pointer and keeps its own handle to the derived object. Each method passes that handle to one
 * native entry point and wraps the result in a PvResult built with true for its ownership flag.
 * Overloads that take strings check for a pending exception after the call and throw it; the
 * others do not. The static methods address a device by address string and need no instance.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceGEV : PvDevice {
  /// <summary>
  /// Handle to the derived native object; PvDevice keeps a separate upcast handle to the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag goes to the base, so the swigCMemOwn used below belongs to PvDevice and is
  /// shared with this class.
  /// </summary>
  internal PvDeviceGEV(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetReceivePINVOKE.PvDeviceGEV_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeviceGEV obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Hides PvDevice.swigRelease. It clears the shared flag before Dispose, so this class skips
  /// native deletion, and it returns the derived handle; it throws when the object is not owned.
  /// </summary>
  internal static new HandleRef swigRelease(PvDeviceGEV obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Deletes through the derived entry point when owned and clears the shared flag first, so
  /// base.Dispose always runs afterwards with the flag already false. A second call finds a zero
  /// handle and only repeats the base call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvDeviceGEV(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PvDeviceGEV() : this(eBUSDotNetReceivePINVOKE.new_PvDeviceGEV(), true) {
  }

  public override PvResult Connect(PvDeviceInfo aDeviceInfo) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_Connect__SWIG_0(swigCPtr, PvDeviceInfo.getCPtr(aDeviceInfo)), true);
  }

  public PvResult Connect(PvDeviceInfo aDeviceInfo, PvAccessType aAccessType) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_Connect__SWIG_1(swigCPtr, PvDeviceInfo.getCPtr(aDeviceInfo), (int)aAccessType), true);
  }

  public override PvResult Connect(string aInfo) {
    // An exception recorded during the call is pending on eBUSDotNetReceivePINVOKE; it is rethrown
    // here, and the PvResult already built is dropped.
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_Connect__SWIG_2(swigCPtr, aInfo), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Connect(string aInfo, PvAccessType aAccessType) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_Connect__SWIG_3(swigCPtr, aInfo, (int)aAccessType), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetStreamDestination(string aIPAddress, ushort aDataPort, uint aChannel) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_SetStreamDestination__SWIG_0(swigCPtr, aIPAddress, aDataPort, aChannel), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetStreamDestination(string aIPAddress, ushort aDataPort) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_SetStreamDestination__SWIG_1(swigCPtr, aIPAddress, aDataPort), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult ResetStreamDestination(uint aChannel) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_ResetStreamDestination__SWIG_0(swigCPtr, aChannel), true);
  }

  public PvResult ResetStreamDestination() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_ResetStreamDestination__SWIG_1(swigCPtr), true);
  }

  public PvResult SetPacketSize(uint aPacketSize, uint aChannel) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_SetPacketSize__SWIG_0(swigCPtr, aPacketSize, aChannel), true);
  }

  public PvResult SetPacketSize(uint aPacketSize) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_SetPacketSize__SWIG_1(swigCPtr, aPacketSize), true);
  }

  public PvResult NegotiatePacketSize(uint aChannel, uint aDefaultPacketSize) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_NegotiatePacketSize__SWIG_0(swigCPtr, aChannel, aDefaultPacketSize), true);
  }

  public PvResult NegotiatePacketSize(uint aChannel) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_NegotiatePacketSize__SWIG_1(swigCPtr, aChannel), true);
  }

  public PvResult NegotiatePacketSize() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_NegotiatePacketSize__SWIG_2(swigCPtr), true);
  }

  /// <summary>
  /// The native call writes aValue directly through the out parameter.
  /// </summary>
  public PvResult ReadRegister(long aAddress, out uint aValue) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_ReadRegister(swigCPtr, aAddress, out aValue), true);
  }

  public PvResult WriteRegister(long aAddress, uint aValue, bool aAcknowledge) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_WriteRegister__SWIG_0(swigCPtr, aAddress, aValue, aAcknowledge), true);
  }

  public PvResult WriteRegister(long aAddress, uint aValue) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_WriteRegister__SWIG_1(swigCPtr, aAddress, aValue), true);
  }

  public static PvResult GetAccessType(string aDeviceIPAddress, ref PvAccessType aAccessType) {
    // The enum travels by ref as an int; the finally block copies the value back even when a
    // pending exception is thrown.
    int aAccessTypeDummy = (int) aAccessType;
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_GetAccessType(aDeviceIPAddress, ref aAccessTypeDummy), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aAccessType = (PvAccessType) aAccessTypeDummy;
    }
  }

  public static PvResult SetIPConfiguration(string aMACAddress, string aIP, string aSubnetMask, string aGateway) {
    // No instance handle is passed here; the device is chosen by aMACAddress, and the shorter
    // overloads leave out trailing settings.
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_SetIPConfiguration__SWIG_0(aMACAddress, aIP, aSubnetMask, aGateway), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PvResult SetIPConfiguration(string aMACAddress, string aIP, string aSubnetMask) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_SetIPConfiguration__SWIG_1(aMACAddress, aIP, aSubnetMask), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PvResult SetIPConfiguration(string aMACAddress, string aIP) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceGEV_SetIPConfiguration__SWIG_2(aMACAddress, aIP), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These properties query the native object on every access and cache nothing.
  /// </summary>
  public bool IsConnected {
    get {
      return eBUSDotNetReceivePINVOKE.PvDeviceGEV_IsConnected_get(swigCPtr);
    } 
  }

  public bool IsBraverelPowered {
    get {
      return eBUSDotNetReceivePINVOKE.PvDeviceGEV_IsBraverelPowered_get(swigCPtr);
    } 
  }

  public PvAccessType AccessType {
    get {
      return (PvAccessType)eBUSDotNetReceivePINVOKE.PvDeviceGEV_AccessType_get(swigCPtr);
    } 
  }

  public PvDeviceClass Class {
    get {
      return (PvDeviceClass)eBUSDotNetReceivePINVOKE.PvDeviceGEV_Class_get(swigCPtr);
    } 
  }

  public string IPAddress {
    get {
      // The pointer is wrapped with false as its ownership flag, and a zero pointer yields an
      // empty string instead of null.
      IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvDeviceGEV_IPAddress_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      if (cPtr == IntPtr.Zero) return "";
      return ret.Unicode;
    } 
  }

  public string MACAddress {
    get {
      // Same conversion as IPAddress.
      IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvDeviceGEV_MACAddress_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      if (cPtr == IntPtr.Zero) return "";
      return ret.Unicode;
    } 
  }

}
