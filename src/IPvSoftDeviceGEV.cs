/*
 * Wraps a native soft GigE Vision device interface that adds streams and toggles transport
 * options. Every call returns an owned PvResult. Disposal deletes this level's native object
 * before the base class releases its own handle.
 */
using System;
using System.Runtime.InteropServices;

public class IPvSoftDeviceGEV : IPvVirtualDeviceGEV {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer while this class keeps the original, because the two
  /// can differ.
  /// </summary>
  internal IPvSoftDeviceGEV(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetEdgePINVOKE.IPvSoftDeviceGEV_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvSoftDeviceGEV obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvSoftDeviceGEV(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual PvResult AddStream(IPvSWStreamingChannelSourceSwigInterface aSource) {
    // A null source goes to native code as a zero handle instead of throwing.
    return new PvResult(eBUSDotNetEdgePINVOKE.IPvSoftDeviceGEV_AddStream(swigCPtr, (aSource == null) ? new HandleRef(null, IntPtr.Zero) : aSource.GetInterfaceCPtr()), true);
  }

  public virtual PvResult SetTCPTransportEnabled(bool aEnabled) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSoftDeviceGEV_SetTCPTransportEnabled(swigCPtr, aEnabled), true);
    return ret;
  }

  public virtual PvResult SetRTPProtocolEnabled(bool aEnabled) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSoftDeviceGEV_SetRTPProtocolEnabled(swigCPtr, aEnabled), true);
    return ret;
  }

  public virtual PvResult SetGenDCEnabled(bool aEnabled) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSoftDeviceGEV_SetGenDCEnabled(swigCPtr, aEnabled), true);
    return ret;
  }

}
