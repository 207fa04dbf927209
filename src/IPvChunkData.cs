/*
 * Exposes a native chunk-data object through a handle and forwards every call to eBUSDotNetPINVOKE
 * without caching any value. Writers call ResetChunks and AddChunk. Readers check HasChunks or
 * ChunkCount, then walk indices for ID, size and raw data, or look chunks up by ID. Disposal
 * deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class IPvChunkData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Held only to keep the linked section wrapper reachable while this object lives; nothing in
  /// this class reads it.
  /// </summary>
  private IPvMultiPartSection IPvMultiPartSectionReference;

  internal IPvChunkData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvChunkData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws when this wrapper owns nothing, clears the
  /// flag before Dispose so the native object survives, and returns the handle as it was. A null
  /// argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IPvChunkData obj) {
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

  ~IPvChunkData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes explicit disposal with the finalizer path. Zeroing the handle makes any
  /// later call skip the delete, and a non-owning wrapper only has its handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvChunkData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void ResetChunks() {
    eBUSDotNetPINVOKE.IPvChunkData_ResetChunks(swigCPtr);
  }

  /// <summary>
  /// fixed pins aData so the collector cannot move it during the native call; a null or empty array
  /// gives a null pointer. aLength is sent as given and is not compared with aData.Length here.
  /// </summary>
  public virtual unsafe PvResult AddChunk(uint aID, byte[] aData, uint aLength) {
    fixed (byte* pData = aData) {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvChunkData_AddChunk(swigCPtr, aID, (IntPtr)pData, aLength), true);
      return ret;
    }
  }

  public virtual bool HasChunks() {
    bool ret = eBUSDotNetPINVOKE.IPvChunkData_HasChunks(swigCPtr);
    return ret;
  }

  public virtual PvResult GetChunkIDByIndex(uint aIndex, out uint aID) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvChunkData_GetChunkIDByIndex(swigCPtr, aIndex, out aID), true);
    return ret;
  }

  public virtual uint GetChunkSizeByIndex(uint aIndex) {
    uint ret = eBUSDotNetPINVOKE.IPvChunkData_GetChunkSizeByIndex(swigCPtr, aIndex);
    return ret;
  }

  public virtual uint GetChunkSizeByID(uint aID) {
    uint ret = eBUSDotNetPINVOKE.IPvChunkData_GetChunkSizeByID(swigCPtr, aID);
    return ret;
  }

  /// <summary>
  /// Returns the native pointer as is, with no copy and no length attached. The size for the same
  /// index comes from GetChunkSizeByIndex.
  /// </summary>
  public virtual unsafe byte* GetChunkRawDataByIndex(uint aIndex) {
    byte* ret = (byte*)eBUSDotNetPINVOKE.IPvChunkData_GetChunkRawDataByIndex(swigCPtr, aIndex);
    return ret;
  }

  public virtual unsafe byte* GetChunkRawDataByID(uint aID) {
    byte* ret = (byte*)eBUSDotNetPINVOKE.IPvChunkData_GetChunkRawDataByID(swigCPtr, aID);
    return ret;
  }

  /// <summary>
  /// Each call replaces the previously stored section.
  /// </summary>
  internal void IPvMultiPartSectionAddReference(IPvMultiPartSection aRef) {
    IPvMultiPartSectionReference = aRef;
  }

  public virtual uint ChunkLayoutID {
    set {
      eBUSDotNetPINVOKE.IPvChunkData_ChunkLayoutID_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.IPvChunkData_ChunkLayoutID_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint ChunkCount {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvChunkData_ChunkCount_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint ChunkDataSize {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvChunkData_ChunkDataSize_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint ChunkDataCapacity {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvChunkData_ChunkDataCapacity_get(swigCPtr);
      return ret;
    } 
  }

}
