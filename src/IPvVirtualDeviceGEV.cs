/*
 * Wraps a native virtual device. Methods that set counts, handlers and event sinks, start or stop
 * the device, or fetch its XML description return owning PvResult wrappers around native results.
 * The getters for info, register map, statistics and messaging channel return non-owning wrappers.
 * Start and GetGenICamXMLFile also check for an exception recorded during the native call and
 * throw it.
 */
using System;
using System.Runtime.InteropServices;

public class IPvVirtualDeviceGEV : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPvVirtualDeviceGEV(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvVirtualDeviceGEV obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvVirtualDeviceGEV obj) {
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

  ~IPvVirtualDeviceGEV() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvVirtualDeviceGEV(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual PvResult SetUserSetCount(uint aCount) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_SetUserSetCount(swigCPtr, aCount), true);
    return ret;
  }

  /// <summary>
  /// Only the native pointer of the notify object crosses over, and nothing here keeps a reference
  /// to the managed wrapper. A null argument is passed as a zero pointer.
  /// </summary>
  public virtual PvResult SetUserSetNotify(IPvUserSetNotify aUserSetNotify) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_SetUserSetNotify(swigCPtr, IPvUserSetNotify.getCPtr(aUserSetNotify)), true);
    return ret;
  }

  public virtual PvResult SetActionHandler(IActionHandler aActionHandler) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_SetActionHandler(swigCPtr, IActionHandler.getCPtr(aActionHandler)), true);
    return ret;
  }

  /// <summary>
  /// As with SetUserSetNotify, a null sink becomes a zero pointer and no managed reference to the
  /// sink is kept here.
  /// </summary>
  public virtual PvResult RegisterEventSink(IPvVirtualDeviceGEVEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_RegisterEventSink(swigCPtr, IPvVirtualDeviceGEVEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  public virtual PvResult UnregisterEventSink(IPvVirtualDeviceGEVEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_UnregisterEventSink(swigCPtr, IPvVirtualDeviceGEVEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  public virtual PvResult Start(string aMACAddress) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_Start(swigCPtr, aMACAddress), true);
    // A pending exception recorded during the native call is thrown here, after the PvResult
    // wrapper has already been created, so that result is never returned.
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult Stop() {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_Stop(swigCPtr), true);
    return ret;
  }

  public virtual IPvVirtualDeviceGEVInfo GetInfo() {
    IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_GetInfo(swigCPtr);
    // The wrapper is non-owning, so disposing it never deletes the native object. A zero pointer
    // yields null, which callers must check for; the three getters below follow the same rule.
    return (cPtr == IntPtr.Zero) ? null : new IPvVirtualDeviceGEVInfo(cPtr, false);
  }

  public virtual IPvRegisterMap GetRegisterMap() {
    IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_GetRegisterMap(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IPvRegisterMap(cPtr, false);
  }

  public virtual IPvVirtualDeviceGEVStatistics GetStatistics() {
    IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_GetStatistics(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IPvVirtualDeviceGEVStatistics(cPtr, false);
  }

  public virtual IPvMessageChannel GetMessagingChannel() {
    IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_GetMessagingChannel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IPvMessageChannel(cPtr, false);
  }

  /// <summary>
  /// The native call fills a temporary PvString through its pointer. The finally block copies its
  /// Unicode text into aString on every path, including when the pending exception is thrown.
  /// </summary>
  public virtual PvResult GetGenICamXMLFile(out string aString) {
    PvString aStringPvString = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEV_GetGenICamXMLFile(swigCPtr, PvString.getCPtr(aStringPvString)), true);
      if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aString = aStringPvString.Unicode;
    }
  }

}
