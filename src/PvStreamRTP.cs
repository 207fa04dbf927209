/*
 * Wraps a native RTP stream object for managed callers by forwarding every method and property
 * through eBUSDotNetReceivePINVOKE with the stored handle. The constructor gives PvStream the
 * upcast pointer and keeps the original pointer here, so each class passes the pointer of its own
 * type. The Open overloads select a source: device info, an info string, an SDP session, a local
 * address and port, a multicast group, or a TCP server through OpenTCP. Dispose deletes the native
 * object at most once and zeroes the handle, so any later call passes a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class PvStreamRTP : PvStream {
  /// <summary>
  /// Pointer typed as this class, kept apart from the base class's pointer because the upcast may
  /// yield a different address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base constructor, and this class reads and clears the inherited
  /// swigCMemOwn flag in Dispose and swigRelease.
  /// </summary>
  internal PvStreamRTP(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetReceivePINVOKE.PvStreamRTP_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvStreamRTP obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller: it returns the handle and disposes this wrapper
  /// without deleting the object.
  /// </summary>
  internal static HandleRef swigRelease(PvStreamRTP obj) {
    if (obj != null) {
      // Releasing needs ownership, so a wrapper built with cMemoryOwn false throws here and is
      // left unchanged.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes Dispose skip delete_PvStreamRTP. With an owned wrapper, the
      // flag turns false, Dispose only zeroes swigCPtr, and ptr still holds the live native
      // address.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls, and the zero-handle check makes a repeated
    // call skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so the base Dispose called below sees the memory
          // as no longer owned.
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvStreamRTP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native stream that this wrapper owns, so disposing the wrapper deletes it.
  /// </summary>
  public PvStreamRTP() : this(eBUSDotNetReceivePINVOKE.new_PvStreamRTP(), true) {
  }

  public override PvResult Open(PvDeviceInfo aDeviceInfo) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvStreamRTP_Open__SWIG_0(swigCPtr, PvDeviceInfo.getCPtr(aDeviceInfo)), true);
  }

  public override PvResult Open(string aInfo) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvStreamRTP_Open__SWIG_1(swigCPtr, aInfo), true);
    // The native call may leave an exception pending. It is rethrown after ret is built, so a
    // failure surfaces as an exception and not only inside PvResult.
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult PrepareFor(uint aWidth, uint aHeight, PvPixelType aPixelType, ushort aPaddingX) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvStreamRTP_PrepareFor__SWIG_0(swigCPtr, aWidth, aHeight, (int)aPixelType, aPaddingX), true);
  }

  public PvResult PrepareFor(uint aWidth, uint aHeight, PvPixelType aPixelType) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvStreamRTP_PrepareFor__SWIG_1(swigCPtr, aWidth, aHeight, (int)aPixelType), true);
  }

  public PvResult PrepareForH264() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvStreamRTP_PrepareForH264(swigCPtr), true);
  }

  public PvResult ResetPayloadType() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvStreamRTP_ResetPayloadType(swigCPtr), true);
  }

  public PvResult Open(SWIGTYPE_p_PvSessionInfoSDP aSession, string aLocalIPAddress, ushort aLocalPort) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvStreamRTP_Open__SWIG_2(swigCPtr, SWIGTYPE_p_PvSessionInfoSDP.getCPtr(aSession), aLocalIPAddress, aLocalPort), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Open(SWIGTYPE_p_PvSessionInfoSDP aSession, string aLocalIPAddress) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvStreamRTP_Open__SWIG_3(swigCPtr, SWIGTYPE_p_PvSessionInfoSDP.getCPtr(aSession), aLocalIPAddress), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Open(string aLocalIpAddress, ushort aLocalPort) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvStreamRTP_Open__SWIG_4(swigCPtr, aLocalIpAddress, aLocalPort), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Open(string aMulticastAddress, ushort aDataPort, string aLocalIpAddress) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvStreamRTP_Open__SWIG_5(swigCPtr, aMulticastAddress, aDataPort, aLocalIpAddress), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult OpenTCP(string aServerIpAddress, ushort aServerPort) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvStreamRTP_OpenTCP(swigCPtr, aServerIpAddress, aServerPort), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from the native object on each access, not cached.
  /// </summary>
  public override PvStreamType Type {
    get {
      return (PvStreamType)eBUSDotNetReceivePINVOKE.PvStreamRTP_Type_get(swigCPtr);
    } 
  }

  public ushort LocalPort {
    get {
      return eBUSDotNetReceivePINVOKE.PvStreamRTP_LocalPort_get(swigCPtr);
    } 
  }

  public string LocalIPAddress {
    get {
      IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvStreamRTP_LocalIPAddress_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      // The PvString is made without ownership, so the native string is not freed by it. A null
      // native pointer yields an empty string instead of null.
      if (cPtr == IntPtr.Zero) return ""; return ret.Unicode;
    } 
  }

  public string MulticastIPAddress {
    get {
      IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvStreamRTP_MulticastIPAddress_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      if (cPtr == IntPtr.Zero) return ""; return ret.Unicode;
    } 
  }

  public string TCPServerIPAddress {
    get {
      IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvStreamRTP_TCPServerIPAddress_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      if (cPtr == IntPtr.Zero) return ""; return ret.Unicode;
    } 
  }

  public ushort TCPServerPort {
    get {
      return eBUSDotNetReceivePINVOKE.PvStreamRTP_TCPServerPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Both accessors go straight to the native object; no value is kept on the managed side.
  /// </summary>
  public uint ThreadPriority {
    set {
      eBUSDotNetReceivePINVOKE.PvStreamRTP_ThreadPriority_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvStreamRTP_ThreadPriority_get(swigCPtr);
    } 
  }

}
