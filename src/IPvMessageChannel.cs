/*
 * Wraps a native message channel behind a pointer, using the same ownership scheme as the factory:
 * Dispose deletes the native object only when swigCMemOwn is set, then zeroes the handle. The
 * FireEvent overloads forward an event ID, an optional payload, a block ID and a channel index to
 * native entries and wrap the result in a PvResult. IsOpened returns the native bool directly.
 * None of these calls checks for a pending exception.
 */
using System;
using System.Runtime.InteropServices;

public class IPvMessageChannel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPvMessageChannel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvMessageChannel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose so the native object survives, and the saved handle passes
  /// ownership to the caller.
  /// </summary>
  internal static HandleRef swigRelease(IPvMessageChannel obj) {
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

  ~IPvMessageChannel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeat calls are harmless under the lock: the first call deletes (if owned) and zeroes the
  /// handle, and later calls find IntPtr.Zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvMessageChannel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The overloads drop aChannelIndex, then aBlockID, and each calls its own native entry.
  /// </summary>
  public virtual PvResult FireEvent(ushort aEventID, ulong aBlockID, ushort aChannelIndex) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvMessageChannel_FireEvent__SWIG_0(swigCPtr, aEventID, aBlockID, aChannelIndex), true);
    return ret;
  }

  public virtual PvResult FireEvent(ushort aEventID, ulong aBlockID) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvMessageChannel_FireEvent__SWIG_1(swigCPtr, aEventID, aBlockID), true);
    return ret;
  }

  public virtual PvResult FireEvent(ushort aEventID) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvMessageChannel_FireEvent__SWIG_2(swigCPtr, aEventID), true);
    return ret;
  }

  public virtual PvResult FireEvent(ushort aEventID, byte[] aData, uint aDataLength, ulong aBlockID, ushort aChannelIndex) {
    // fixed pins aData only while the native call runs, so the native side must not keep ptraData
    // afterwards. A null or empty array gives a null pointer, and aDataLength is sent as given,
    // separate from aData.Length.
    unsafe {
      fixed (byte *ptraData = aData ) { 
        PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvMessageChannel_FireEvent__SWIG_3(swigCPtr, aEventID, (IntPtr)ptraData, aDataLength, aBlockID, aChannelIndex), true);
        return ret;
      }
    }
  }

  public virtual PvResult FireEvent(ushort aEventID, byte[] aData, uint aDataLength, ulong aBlockID) {
    unsafe {
      fixed (byte *ptraData = aData ) { 
        PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvMessageChannel_FireEvent__SWIG_4(swigCPtr, aEventID, (IntPtr)ptraData, aDataLength, aBlockID), true);
        return ret;
      }
    }
  }

  public virtual PvResult FireEvent(ushort aEventID, byte[] aData, uint aDataLength) {
    unsafe {
      fixed (byte *ptraData = aData ) { 
        PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvMessageChannel_FireEvent__SWIG_5(swigCPtr, aEventID, (IntPtr)ptraData, aDataLength), true);
        return ret;
      }
    }
  }

  public virtual bool IsOpened() {
    bool ret = eBUSDotNetEdgePINVOKE.IPvMessageChannel_IsOpened(swigCPtr);
    return ret;
  }

}
