/*
 * Adds chunks to, or clears the chunks of, a native GenDC part through eBUSDotNetPINVOKE. The
 * native writer is deleted on disposal only when this object owns it. A stored part reference
 * keeps the linked part wrapper reachable while the writer is in use.
 */
using System;
using System.Runtime.InteropServices;

public class IPvGenDCChunkWriter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private IPvGenericDataPart IPvGenericDataPartReference;

  internal IPvGenDCChunkWriter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvGenDCChunkWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvGenDCChunkWriter obj) {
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

  ~IPvGenDCChunkWriter() {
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
          eBUSDotNetPINVOKE.delete_IPvGenDCChunkWriter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The array is pinned only for the length of the native call; a null or empty aData gives a null
  /// pointer. aLength is forwarded without being checked against the array length.
  /// </summary>
  public virtual unsafe PvResult AddChunk(uint aID, byte[] aData, uint aLength) {
    fixed (byte* pData = aData) {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvGenDCChunkWriter_AddChunk(swigCPtr, aID, (IntPtr)pData, aLength), true);
      return ret;
    }
  }

  public virtual void ResetChunks() {
    eBUSDotNetPINVOKE.IPvGenDCChunkWriter_ResetChunks(swigCPtr);
  }

  /// <summary>
  /// Overwrites any part stored by an earlier call.
  /// </summary>
  internal void IPvGenericDataPartAddReference(IPvGenericDataPart aRef) {
    IPvGenericDataPartReference = aRef;
  }

}
