/*
 * Wraps a native payload object through a HandleRef and forwards each member to a matching
 * eBUSDotNetPINVOKE call. The swigCMemOwn flag decides whether disposal deletes the native object.
 * Payload memory either comes from Alloc and is released by Free, or comes from a managed array
 * through Attach and is handed back by Detach.
 */
namespace eBUS
{

using System;
using System.Runtime.InteropServices;

public class PvBraverelCompressed : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper alive until each P/Invoke call returns; Dispose replaces it
  /// with a zero handle.
  /// </summary>
  HandleRef swigCPtr;
  /// <summary>
  /// True only when disposing must delete the native object; it is false for wrappers that borrow
  /// the pointer or whose ownership was released.
  /// </summary>
  protected bool swigCMemOwn;
  PvBuffer PvBufferReference;

  internal PvBraverelCompressed(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvBraverelCompressed obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and skips the delete. A non-owning wrapper throws because it has nothing to
  /// hand over.
  /// </summary>
  internal static HandleRef swigRelease(PvBraverelCompressed obj) {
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

  ~PvBraverelCompressed() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, the zeroed handle and the flag cleared before the delete mean repeated Dispose
  /// calls delete the native object at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvBraverelCompressed(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong PayloadLength {
    set {
      eBUSDotNetPINVOKE.PvBraverelCompressed_PayloadLength_set(swigCPtr, value);
    } 
    get {
      ulong ret = eBUSDotNetPINVOKE.PvBraverelCompressed_PayloadLength_get(swigCPtr);
      return ret;
    } 
  }

  public virtual PvResult Alloc(ulong aPayloadLength) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBraverelCompressed_Alloc(swigCPtr, aPayloadLength), true);
    return ret;
  }

  public virtual void Free() {
    eBUSDotNetPINVOKE.PvBraverelCompressed_Free(swigCPtr);
  }

  /// <summary>
  /// The array is pinned only while the native call runs, and aPayloadLength is passed as given. A
  /// null or empty array yields a null pointer.
  /// </summary>
  public unsafe PvResult Attach(byte[] aRawBuffer, ulong aPayloadLength) {
    fixed ( byte* swig_ptrTo_aRawBuffer = aRawBuffer ) {    
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBraverelCompressed_Attach(swigCPtr, (IntPtr)swig_ptrTo_aRawBuffer, aPayloadLength), true);
      return ret;
    }
  }

  public virtual unsafe byte *Detach() {
    byte * ret = (byte *)eBUSDotNetPINVOKE.PvBraverelCompressed_Detach(swigCPtr);
    return ret;
  }

  internal void PvBufferAddReference(PvBuffer aRef) {
    PvBufferReference = aRef;
  }

}

}
