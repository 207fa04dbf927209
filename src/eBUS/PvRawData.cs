/*
 * Wraps a native raw-data object whose memory is either allocated natively or attached from a
 * managed array. Its payload length is read-only from managed code. Disposal deletes the native
 * object only when swigCMemOwn is set. A PvBuffer can be held through PvBufferAddReference, which
 * keeps that buffer reachable from this wrapper.
 */
namespace eBUS
{

using System;
using System.Runtime.InteropServices;

public class PvRawData : IDisposable {
  HandleRef swigCPtr;
  /// <summary>
  /// True only when Dispose must delete the native object.
  /// </summary>
  protected bool swigCMemOwn;
  PvBuffer PvBufferReference;

  internal PvRawData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvRawData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the flag before Dispose so the native object survives and its pointer goes to the
  /// caller. A non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(PvRawData obj) {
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

  ~PvRawData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle under the lock makes any later Dispose call skip the native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvRawData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong PayloadLength {
    get {
      ulong ret = eBUSDotNetPINVOKE.PvRawData_PayloadLength_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The Alloc overloads differ only in the chunk-length argument. The shorter overload calls its
  /// own native entry, so native code supplies that value.
  /// </summary>
  public PvResult Alloc(ulong aPayloadLength, uint aMaximumChunkLength) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvRawData_Alloc__SWIG_0(swigCPtr, aPayloadLength, aMaximumChunkLength), true);
    return ret;
  }

  public PvResult Alloc(ulong aPayloadLength) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvRawData_Alloc__SWIG_1(swigCPtr, aPayloadLength), true);
    return ret;
  }

  public virtual void Free() {
    eBUSDotNetPINVOKE.PvRawData_Free(swigCPtr);
  }

  /// <summary>
  /// aRawBuffer is pinned only while the native call runs, and a null or empty array passes a null
  /// pointer. aPayloadLength is forwarded as given.
  /// </summary>
  public unsafe PvResult Attach(byte[] aRawBuffer, ulong aPayloadLength, uint aMaximumChunkLength) {
    fixed ( byte* swig_ptrTo_aRawBuffer = aRawBuffer ) {    
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvRawData_Attach__SWIG_0(swigCPtr, (IntPtr)swig_ptrTo_aRawBuffer, aPayloadLength, aMaximumChunkLength), true);
      return ret;
    }
  }

  public unsafe PvResult Attach(byte[] aRawBuffer, ulong aPayloadLength) {
    fixed ( byte* swig_ptrTo_aRawBuffer = aRawBuffer ) {    
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvRawData_Attach__SWIG_1(swigCPtr, (IntPtr)swig_ptrTo_aRawBuffer, aPayloadLength), true);
      return ret;
    }
  }

  /// <summary>
  /// Returns the native pointer unchanged, as unmanaged memory.
  /// </summary>
  public virtual unsafe byte *Detach() {
    byte * ret = (byte *)eBUSDotNetPINVOKE.PvRawData_Detach(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Replaces any previously held PvBuffer with the given one.
  /// </summary>
  internal void PvBufferAddReference(PvBuffer aRef) {
    PvBufferReference = aRef;
  }

}

}
