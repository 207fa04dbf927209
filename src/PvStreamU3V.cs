/*
 * Wraps a native USB3 Vision stream object and forwards each call through eBUSDotNetReceivePINVOKE
 * with its stored handle. As in the other stream wrappers, the base PvStream receives an upcast
 * pointer while this class keeps its own typed pointer and deletes the native object in Dispose.
 * The Open overloads accept either device info or an info string plus a channel and optional
 * buffer and URB settings. Only the string overloads check for and rethrow a pending native
 * exception.
 */
using System;
using System.Runtime.InteropServices;

public class PvStreamU3V : PvStream {
  /// <summary>
  /// Pointer typed as this class; the base holds the upcast pointer separately.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// SWIGUpcast converts the pointer to the base type before PvStream stores it, and swigCPtr keeps
  /// the original for calls declared here.
  /// </summary>
  internal PvStreamU3V(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetReceivePINVOKE.PvStreamU3V_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvStreamU3V obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership: throws if this wrapper does not own the native object, otherwise clears
  /// the flag so the following Dispose zeroes the handle without deleting, and returns the
  /// still-valid handle.
  /// </summary>
  internal static HandleRef swigRelease(PvStreamU3V obj) {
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
  /// Under the lock, the native object is deleted only when the handle is non-zero and owned. The
  /// flag is cleared first so the base Dispose does not treat the memory as owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvStreamU3V(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native stream is owned by this wrapper.
  /// </summary>
  public PvStreamU3V() : this(eBUSDotNetReceivePINVOKE.new_PvStreamU3V(), true) {
  }

  public override PvResult Open(PvDeviceInfo aDeviceInfo) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvStreamU3V_Open__SWIG_0(swigCPtr, PvDeviceInfo.getCPtr(aDeviceInfo)), true);
  }

  /// <summary>
  /// Each shorter overload calls its own native entry point and does not fill in defaults here.
  /// </summary>
  public PvResult Open(PvDeviceInfo aDeviceInfo, ushort aChannel, uint aBuffersCapacity, uint aSmallImageThreshold, uint aMaximumNumberOfPendingURB) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvStreamU3V_Open__SWIG_1(swigCPtr, PvDeviceInfo.getCPtr(aDeviceInfo), aChannel, aBuffersCapacity, aSmallImageThreshold, aMaximumNumberOfPendingURB), true);
  }

  public PvResult Open(PvDeviceInfo aDeviceInfo, ushort aChannel, uint aBuffersCapacity, uint aSmallImageThreshold) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvStreamU3V_Open__SWIG_2(swigCPtr, PvDeviceInfo.getCPtr(aDeviceInfo), aChannel, aBuffersCapacity, aSmallImageThreshold), true);
  }

  public PvResult Open(PvDeviceInfo aDeviceInfo, ushort aChannel, uint aBuffersCapacity) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvStreamU3V_Open__SWIG_3(swigCPtr, PvDeviceInfo.getCPtr(aDeviceInfo), aChannel, aBuffersCapacity), true);
  }

  public PvResult Open(PvDeviceInfo aDeviceInfo, ushort aChannel) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvStreamU3V_Open__SWIG_4(swigCPtr, PvDeviceInfo.getCPtr(aDeviceInfo), aChannel), true);
  }

  public override PvResult Open(string aInfo) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvStreamU3V_Open__SWIG_5(swigCPtr, aInfo), true);
    // A pending native exception is rethrown here, after the result wrapper has been created.
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Open(string aInfo, ushort aChannel, uint aBuffersCapacity, uint aSmallImageThreshold, uint aMaximumNumberOfPendingURB) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvStreamU3V_Open__SWIG_6(swigCPtr, aInfo, aChannel, aBuffersCapacity, aSmallImageThreshold, aMaximumNumberOfPendingURB), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Open(string aInfo, ushort aChannel, uint aBuffersCapacity, uint aSmallImageThreshold) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvStreamU3V_Open__SWIG_7(swigCPtr, aInfo, aChannel, aBuffersCapacity, aSmallImageThreshold), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Open(string aInfo, ushort aChannel, uint aBuffersCapacity) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvStreamU3V_Open__SWIG_8(swigCPtr, aInfo, aChannel, aBuffersCapacity), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Open(string aInfo, ushort aChannel) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvStreamU3V_Open__SWIG_9(swigCPtr, aInfo, aChannel), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GUID {
    get {
      IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvStreamU3V_GUID_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      // The string wrapper does not own the native memory. A null pointer returns an empty string.
      if (cPtr == IntPtr.Zero) return ""; return ret.Unicode;
    } 
  }

  public override PvStreamType Type {
    get {
      return (PvStreamType)eBUSDotNetReceivePINVOKE.PvStreamU3V_Type_get(swigCPtr);
    } 
  }

}
