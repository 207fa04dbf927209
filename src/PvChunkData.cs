/*
 * Wraps native chunk data that can exist on its own or as a view obtained from a PvBuffer. Memory
 * comes from Alloc or from an attached managed array, and Detach gives it back as a raw pointer.
 * When the object is a view, it holds the source buffer in a field, so that buffer stays reachable
 * as long as the view is.
 */
using System;
using System.Runtime.InteropServices;

public class PvChunkData : IPvChunkData {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only through PvBufferAddReference; it keeps the source buffer from being collected, and so
  /// from being finalized, while this view is in use.
  /// </summary>
  private PvBuffer PvBufferReference;

  internal PvChunkData(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvChunkData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  #pragma warning disable 0114
  internal static new HandleRef getCPtr(PvChunkData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new HandleRef swigRelease(PvChunkData obj) {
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
  #pragma warning restore 0114

  /// <summary>
  /// Deletes the native object only if this wrapper owns it. Views created by PvBuffer.GetChunkData
  /// are not owners.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvChunkData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual PvResult Alloc(uint aMaximumChunkLength) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvChunkData_Alloc(swigCPtr, aMaximumChunkLength), true);
    return ret;
  }

  public virtual void Free() {
    eBUSDotNetPINVOKE.PvChunkData_Free(swigCPtr);
  }

  /// <summary>
  /// The raw array is pinned just for the native call, and a null or empty array is passed as a
  /// null pointer.
  /// </summary>
  public PvResult Attach(byte[] aRawBuffer, uint aMaximumChunkLength) {
    unsafe {
      fixed (byte *temp_aRawBuffer = aRawBuffer) {
        PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvChunkData_Attach(swigCPtr, (System.IntPtr)temp_aRawBuffer, aMaximumChunkLength), true);
        return ret;
      }
    }
  }

  public virtual unsafe byte* Detach() {
    byte * ret = (byte *)eBUSDotNetPINVOKE.PvChunkData_Detach(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read from the native object on each access and returned as a 64-bit length.
  /// </summary>
  public ulong ChunkDataPayloadLength {
    get {
      return eBUSDotNetPINVOKE.PvChunkData_ChunkDataPayloadLength_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Called by PvBuffer right after it creates this view. A later call replaces the stored buffer.
  /// </summary>
  internal void PvBufferAddReference(PvBuffer aRef) {
    PvBufferReference = aRef;
  }
}
