/*
 * Wraps a native transmitter object held by pointer and forwards a packet-resend request and three
 * properties to native entry points, each passing the stored HandleRef. The wrapper may or may not
 * own the native object, and only an owning wrapper deletes it, either in Dispose or on
 * finalization.
 */
using System;
using System.Runtime.InteropServices;

public class IPvTransmitterGEV : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPvTransmitterGEV(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so callers can pass null through to native code without a
  /// separate check.
  /// </summary>
  internal static HandleRef getCPtr(IPvTransmitterGEV obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose so the native object
  /// survives, and the pointer is read before Dispose resets it to zero. A non-owning wrapper
  /// throws instead.
  /// </summary>
  internal static HandleRef swigRelease(IPvTransmitterGEV obj) {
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

  ~IPvTransmitterGEV() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two threads from both deleting. The owner flag is cleared before the delete and
  /// the handle is zeroed afterwards, so a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvTransmitterGEV(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void QueuePacketResend(ulong aBlockID, uint aFirstPacketID, uint aLastPacketID) {
    eBUSDotNetEdgePINVOKE.IPvTransmitterGEV_QueuePacketResend(swigCPtr, aBlockID, aFirstPacketID, aLastPacketID);
  }

  public virtual bool IsOpen {
    get {
      return eBUSDotNetEdgePINVOKE.IPvTransmitterGEV_IsOpen_get(swigCPtr);
    } 
  }

  public virtual bool IsTransmitting {
    get {
      return eBUSDotNetEdgePINVOKE.IPvTransmitterGEV_IsTransmitting_get(swigCPtr);
    } 
  }

  public virtual bool ExtendedIDs {
    set {
      eBUSDotNetEdgePINVOKE.IPvTransmitterGEV_ExtendedIDs_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetEdgePINVOKE.IPvTransmitterGEV_ExtendedIDs_get(swigCPtr);
    } 
  }

}
