/* ---------------------------------------------------------------------------
** PvSoftDeviceGEV.cs
**
** GigE Vision Virtual Device SDK C# Wrapper
** --------------------------------------------------------------------------*/

namespace PvGEVVirtualDeviceAPINET
{

using System;
using System.Runtime.InteropServices;

/**
  \brief Software GigE Vision Virtual Device
*/
public class PvSoftDeviceGEV : IPvSoftDeviceGEV {
  /// <summary>
  /// This is the pointer to the derived native type. The base class holds the upcast pointer, which
  /// need not be the same address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag. swigCMemOwn is that inherited
  /// field, shared by both levels.
  /// </summary>
  internal PvSoftDeviceGEV(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvSoftDeviceGEV obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvSoftDeviceGEV obj) {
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
  /// The native object is deleted here through the derived type. swigCMemOwn is cleared first, and
  /// the base sees it cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_PvSoftDeviceGEV(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This call runs after swigCMemOwn is cleared, so the base treats the native object as not
      // owned.
      base.Dispose(disposing);
    }
  }

  /**
    \brief Constructor
  */
	public PvSoftDeviceGEV() : this(eBUSDotNetEdgePINVOKE.new_PvSoftDeviceGEV(), true) {
	}

  /**
    \brief Gets the virtual device information interface
  */
  public override IPvVirtualDeviceGEVInfo GetInfo() {
    IntPtr cPtr = eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_GetInfo(swigCPtr);
    // The wrapper does not own the native object. Disposing it never deletes the info object,
    // which stays with this device. It returns null when native code gives no object.
    // GetRegisterMap, GetStatistics and GetMessagingChannel use the same pattern.
    return (cPtr == IntPtr.Zero) ? null : new IPvVirtualDeviceGEVInfo(cPtr, false);
  }

  /**
    \brief Adds a streaming channel source for this virtual device
  */
  public override PvResult AddStream(IPvSWStreamingChannelSourceSwigInterface aSource) {
    // A null source is passed as a zero handle instead of being rejected here.
    return new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_AddStream(swigCPtr, (aSource == null) ? new HandleRef(null, IntPtr.Zero) : aSource.GetInterfaceCPtr()), true);
  }

  /**
    \brief Sets the device's user set count
  */
  public override PvResult SetUserSetCount(uint aCount) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_SetUserSetCount(swigCPtr, aCount), true);
    return ret;
  }

  /**
    \brief Sets the user set notification callbacks object
  */
  public override PvResult SetUserSetNotify(IPvUserSetNotify aUserSetNotify) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_SetUserSetNotify(swigCPtr, IPvUserSetNotify.getCPtr(aUserSetNotify)), true);
    return ret;
  }

  /**
    \brief Enables TCP transports
  */
  public override PvResult SetTCPTransportEnabled(bool aEnabled) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_SetTCPTransportEnabled(swigCPtr, aEnabled), true);
    return ret;
  }

  /**
    \brief Enables RTP protocol
  */
  public override PvResult SetRTPProtocolEnabled(bool aEnabled) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_SetRTPProtocolEnabled(swigCPtr, aEnabled), true);
    return ret;
  }

  /**
    \brief Enables stream packet timestamping
  */
  public PvResult SetStreamTimestamping(bool aEnabled) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_SetStreamTimestamping(swigCPtr, aEnabled), true);
    return ret;
  }

  /**
    \brief Sets the action event handler
  */
  public override PvResult SetActionHandler(IActionHandler aActionHandler) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_SetActionHandler(swigCPtr, IActionHandler.getCPtr(aActionHandler)), true);
    return ret;
  }

  /**
    \brief Returns a GigE Vision register map interface
  */
  public override IPvRegisterMap GetRegisterMap() {
    IntPtr cPtr = eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_GetRegisterMap(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IPvRegisterMap(cPtr, false);
  }

  /**
    \brief Starts the virtual device.

    The MAC addresses are passed as strings in xx:xx:xx:xx:xx:xx notation.
  */
  public override PvResult Start(string aMACAddress) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_Start(swigCPtr, aMACAddress), true);
    // A native error recorded during Start is rethrown as a managed exception. In that case the
    // caller never receives the PvResult.
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
    \brief Stops the virtual device
  */
  public override PvResult Stop() {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_Stop(swigCPtr), true);
    return ret;
  }

  /**
    \brief Retrieves the virtual device's GVSP and GVCP statistics
  */
  public override IPvVirtualDeviceGEVStatistics GetStatistics() {
    IntPtr cPtr = eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_GetStatistics(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IPvVirtualDeviceGEVStatistics(cPtr, false);
  }

  public override IPvMessageChannel GetMessagingChannel()
  {
        IntPtr cPtr = eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_GetMessagingChannel(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new IPvMessageChannel(cPtr, false);
    }

  /**
    \brief Registers an event notification sink
  */
  public override PvResult RegisterEventSink(IPvVirtualDeviceGEVEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_RegisterEventSink(swigCPtr, IPvVirtualDeviceGEVEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  /**
    \brief Unregisters an event notification sink
  */
  public override PvResult UnregisterEventSink(IPvVirtualDeviceGEVEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_UnregisterEventSink(swigCPtr, IPvVirtualDeviceGEVEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  /**
    \brief Gets device GenICam XML data
  */
  public override PvResult GetGenICamXMLFile(out string aString) {
    // Native code fills this PvString. The managed string is copied out of it afterwards.
    var aStringLocal = new PvString();
    PvResult ret;
    try
    {
      ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_GetGenICamXMLFile(swigCPtr, PvString.getCPtr(aStringLocal)), true);
      // Native exceptions captured by the wrapper layer are raised here, not returned in the
      // PvResult.
      if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    }
    finally
    {
       // This assignment sits in finally, so aString is set from whatever the native call wrote
       // even when the pending exception is thrown.
       aString = aStringLocal.Unicode;
    }
    return ret;
  }

  /**
    \brief Enables GenDC support
  */
  public override PvResult SetGenDCEnabled(bool aEnabled) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.PvSoftDeviceGEV_SetGenDCEnabled(swigCPtr, aEnabled), true);
    return ret;
  }
}

}
