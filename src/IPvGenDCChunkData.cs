/*
 * Gives read access to the chunks of a native GenDC part. Callers check HasChunks or ChunkCount,
 * then fetch each chunk's ID, size and raw data by index, or its size and data by ID. Every member
 * forwards to eBUSDotNetPINVOKE on the held handle, and the stored part reference keeps the linked
 * part wrapper reachable.
 */
using System;
using System.Runtime.InteropServices;

public class IPvGenDCChunkData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stored only to keep the part wrapper reachable; the latest IPvGenericDataPartAddReference call
  /// replaces it.
  /// </summary>
  private IPvGenericDataPart IPvGenericDataPartReference;

  internal IPvGenDCChunkData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvGenDCChunkData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvGenDCChunkData obj) {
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

  ~IPvGenDCChunkData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only when owned, then zeroes the handle under the lock, so a second
  /// call or the finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvGenDCChunkData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// aID is filled by the native call through the out parameter, alongside the returned PvResult.
  /// </summary>
  public virtual PvResult GetChunkIDByIndex(uint aIndex, out uint aID) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvGenDCChunkData_GetChunkIDByIndex(swigCPtr, aIndex, out aID), true);
    return ret;
  }

  public virtual uint GetChunkSizeByIndex(uint aIndex) {
    uint ret = eBUSDotNetPINVOKE.IPvGenDCChunkData_GetChunkSizeByIndex(swigCPtr, aIndex);
    return ret;
  }

  public virtual uint GetChunkSizeByID(uint aID) {
    uint ret = eBUSDotNetPINVOKE.IPvGenDCChunkData_GetChunkSizeByID(swigCPtr, aID);
    return ret;
  }

  /// <summary>
  /// The pointer is neither copied nor bounded. Pair it with GetChunkSizeByIndex for the same
  /// index.
  /// </summary>
  public virtual unsafe byte* GetChunkRawDataByIndex(uint aIndex) {
    byte* ret = (byte*)eBUSDotNetPINVOKE.IPvGenDCChunkData_GetChunkRawDataByIndex(swigCPtr, aIndex);
    return ret;
  }

  public virtual unsafe byte* GetChunkRawDataByID(uint aID) {
    byte* ret = (byte*)eBUSDotNetPINVOKE.IPvGenDCChunkData_GetChunkRawDataByID(swigCPtr, aID);
    return ret;
  }

  internal void IPvGenericDataPartAddReference(IPvGenericDataPart aRef) {
    IPvGenericDataPartReference = aRef;
  }

  /// <summary>
  /// A property here rather than a method, read from native code on every access.
  /// </summary>
  public virtual bool HasChunks {
    get {
      bool ret = eBUSDotNetPINVOKE.IPvGenDCChunkData_HasChunks_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint ChunkCount {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenDCChunkData_ChunkCount_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint ChunkLayoutID {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenDCChunkData_ChunkLayoutID_get(swigCPtr);
      return ret;
    } 
  }

}
