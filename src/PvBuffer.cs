/*
 * Wraps a native acquisition buffer and forwards its operations through eBUSDotNetPINVOKE. The
 * public constructors create a native buffer that this wrapper owns, while internal construction
 * can wrap an existing pointer without ownership. Typed accessors return non-owning views of the
 * same payload, and each view is given a reference back to this buffer. Memory is supplied either
 * by Alloc and AllocChunk or by attaching a managed array. Chunk operations override IPvChunkData,
 * so callers holding the base type reach this buffer's native chunk functions. A static map of
 * weak references, keyed by native pointer, lets code holding a second wrapper for the same native
 * buffer find the wrapper that was registered.
 */
using System;
using System.Runtime.InteropServices;

public class PvBuffer : IPvChunkData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by PvBuffer_SWIGUpcast, while swigCPtr keeps the
  /// PvBuffer pointer used by every call in this class.
  /// </summary>
  internal PvBuffer(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvBuffer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  #pragma warning disable 0114
  /// <summary>
  /// The new modifier hides the base class's static getCPtr, so a PvBuffer argument yields this
  /// class's own pointer.
  /// </summary>
  internal static new HandleRef getCPtr(PvBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native buffer. It then clears ownership before Dispose, so
  /// Dispose skips the delete, and returns the saved handle to the new owner.
  /// </summary>
  internal static new HandleRef swigRelease(PvBuffer obj) {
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
  /// The owned native buffer is deleted at most once under the lock. The handle is then zeroed,
  /// which also makes TrackBuffer and FindTrackedBuffer ignore this wrapper afterwards, and
  /// base.Dispose releases the base-level state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true for ownership, so Dispose or the base finalizer deletes the native buffer this
  /// constructor created.
  /// </summary>
  public PvBuffer(PvPayloadType aPayloadType) : this(eBUSDotNetPINVOKE.new_PvBuffer__SWIG_0((int)aPayloadType), true) {
  }

  public PvBuffer() : this(eBUSDotNetPINVOKE.new_PvBuffer__SWIG_1(), true) {
  }

  /// <summary>
  /// Maps a native buffer pointer to the wrapper registered for it. Weak references keep the
  /// registration from holding the wrapper alive. Entries are only added or replaced here, so a
  /// collected wrapper leaves an entry that lookups treat as absent.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, WeakReference> sBufferMap = new System.Collections.Generic.Dictionary<IntPtr, WeakReference>();
  /// <summary>
  /// Dictionary is not safe for concurrent use, so every read and write of the map takes this lock.
  /// </summary>
  private static object sBufferMapLock = new object();

  /// <summary>
  /// Returns null when the payload has no image view. Otherwise the view does not own its native
  /// object and is handed this buffer through PvBufferAddReference; the other typed accessors below
  /// follow the same pattern.
  /// </summary>
  public PvImage GetImage() {
    IntPtr ret = eBUSDotNetPINVOKE.PvBuffer_GetImage(swigCPtr);
    PvImage result = null;
    if (ret != IntPtr.Zero) {
      result = new PvImage(ret, false);
      result.PvBufferAddReference(this);
    }
    return result;
  }

  public PvRawData GetRawData() {
    IntPtr ret = eBUSDotNetPINVOKE.PvBuffer_GetRawData(swigCPtr);
    PvRawData result = null;
    if (ret != IntPtr.Zero) {
      result = new PvRawData(ret, false);
      result.PvBufferAddReference(this);
    }
    return result;
  }

  public PvBraverelCompressed GetBraverelCompressed() {
    IntPtr ret = eBUSDotNetPINVOKE.PvBuffer_GetBraverelCompressed(swigCPtr);
    PvBraverelCompressed result = null;
    if (ret != IntPtr.Zero) {
      result = new PvBraverelCompressed(ret, false);
      result.PvBufferAddReference(this);
    }
    return result;
  }
  
  public PvChunkData GetChunkData() {
    IntPtr ret = eBUSDotNetPINVOKE.PvBuffer_GetChunkData(swigCPtr);
    PvChunkData result = null;
    if (ret != IntPtr.Zero) {
      result = new PvChunkData(ret, false);
      result.PvBufferAddReference(this);
    }
    return result;
  }

  public IPvMultiPartContainer GetMultiPartContainer() {
    IntPtr ret = eBUSDotNetPINVOKE.PvBuffer_GetMultiPartContainer(swigCPtr);
    IPvMultiPartContainer result = null;
    if (ret != IntPtr.Zero) {
      result = new IPvMultiPartContainer(ret, false);
      result.PvBufferAddReference(this);
    }
    return result;
  }

  public IPvH264AccessUnit GetH264AccessUnit() {
    IntPtr ret = eBUSDotNetPINVOKE.PvBuffer_GetH264AccessUnit(swigCPtr);
    IPvH264AccessUnit result = null;
    if (ret != IntPtr.Zero) {
      result = new IPvH264AccessUnit(ret, false);
      result.PvBufferAddReference(this);
    }
    return result;
  }

  public IPvGenericDataContainer GetGenDC() {
    IntPtr ret = eBUSDotNetPINVOKE.PvBuffer_GetGenDC(swigCPtr);
    IPvGenericDataContainer result = null;
    if (ret != IntPtr.Zero) {
      result = new IPvGenericDataContainer(ret, false);
      result.PvBufferAddReference(this);
    }
    return result;
  }

  /// <summary>
  /// Returns the raw native pointer with no length; PvSize and the size properties give the extent.
  /// </summary>
  public unsafe byte* GetDataPointer() {
    byte * ret = (byte *)eBUSDotNetPINVOKE.PvBuffer_GetDataPointer(swigCPtr);
    return ret;
  }

  public bool IsExtendedID() {
    bool ret = eBUSDotNetPINVOKE.PvBuffer_IsExtendedID(swigCPtr);
    return ret;
  }

  public bool IsAttached() {
    bool ret = eBUSDotNetPINVOKE.PvBuffer_IsAttached(swigCPtr);
    return ret;
  }

  public bool IsAllocated() {
    bool ret = eBUSDotNetPINVOKE.PvBuffer_IsAllocated(swigCPtr);
    return ret;
  }

  public PvResult Reset(PvPayloadType aPayloadType) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBuffer_Reset__SWIG_0(swigCPtr, (int)aPayloadType), true);
    return ret;
  }

  public PvResult Reset() {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBuffer_Reset__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Alloc and AllocChunk each pass aSize to a separate native call, one for the payload area and
  /// one for the chunk area.
  /// </summary>
  public PvResult Alloc(uint aSize) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBuffer_Alloc(swigCPtr, aSize), true);
    return ret;
  }

  public PvResult AllocChunk(uint aSize) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBuffer_AllocChunk(swigCPtr, aSize), true);
    return ret;
  }

  public void Free() {
    eBUSDotNetPINVOKE.PvBuffer_Free(swigCPtr);
  }

  public void FreeChunk() {
    eBUSDotNetPINVOKE.PvBuffer_FreeChunk(swigCPtr);
  }

  /// <summary>
  /// Pins aBuffer only for the duration of the native call and passes its address with aSize. A
  /// null or empty array arrives as a null pointer.
  /// </summary>
  public PvResult Attach(byte[] aBuffer, uint aSize) {
    unsafe {
      fixed (byte *temp_aBuffer = aBuffer) {
        PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBuffer_Attach(swigCPtr, (System.IntPtr)temp_aBuffer, aSize), true);
        return ret;
      }
    }
  }

  /// <summary>
  /// Returns the native pointer handed back by the native detach call.
  /// </summary>
  public unsafe byte* Detach() {
    byte * ret = (byte *)eBUSDotNetPINVOKE.PvBuffer_Detach(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The count is written through the out parameter by the native call. The PvResult carries the
  /// call's status.
  /// </summary>
  public PvResult GetMissingPacketIdsCount(out uint aCount) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBuffer_GetMissingPacketIdsCount(swigCPtr, out aCount), true);
    return ret;
  }

  /// <summary>
  /// For the entry at aIndex, the native call writes a low and a high packet ID into the two out
  /// parameters.
  /// </summary>
  public PvResult GetMissingPacketIds(uint aIndex, out uint aPacketIdLow, out uint aPacketIdHigh) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBuffer_GetMissingPacketIds(swigCPtr, aIndex, out aPacketIdLow, out aPacketIdHigh), true);
    return ret;
  }

  public override void ResetChunks() {
    eBUSDotNetPINVOKE.PvBuffer_ResetChunks(swigCPtr);
  }

  /// <summary>
  /// Pins aData for the native call; aLength is passed separately and is not compared with the
  /// array length.
  /// </summary>
  public override PvResult AddChunk(uint aID, byte[] aData, uint aLength) {
    unsafe {
      fixed (byte *temp_aData = aData) {
        PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBuffer_AddChunk(swigCPtr, aID, (System.IntPtr)temp_aData, aLength), true);
        return ret;
      }
    }
  }

  public override bool HasChunks() {
    bool ret = eBUSDotNetPINVOKE.PvBuffer_HasChunks(swigCPtr);
    return ret;
  }

  public override PvResult GetChunkIDByIndex(uint aIndex, out uint aID) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBuffer_GetChunkIDByIndex(swigCPtr, aIndex, out aID), true);
    return ret;
  }

  /// <summary>
  /// Both size getters return the native value directly, with no separate status result.
  /// </summary>
  public override uint GetChunkSizeByIndex(uint aIndex) {
    uint ret = eBUSDotNetPINVOKE.PvBuffer_GetChunkSizeByIndex(swigCPtr, aIndex);
    return ret;
  }

  public override uint GetChunkSizeByID(uint aID) {
    uint ret = eBUSDotNetPINVOKE.PvBuffer_GetChunkSizeByID(swigCPtr, aID);
    return ret;
  }

  public override unsafe byte* GetChunkRawDataByIndex(uint aIndex) {
    byte * ret = (byte *)eBUSDotNetPINVOKE.PvBuffer_GetChunkRawDataByIndex(swigCPtr, aIndex);
    return ret;
  }

  public override unsafe byte* GetChunkRawDataByID(uint aID) {
    byte * ret = (byte *)eBUSDotNetPINVOKE.PvBuffer_GetChunkRawDataByID(swigCPtr, aID);
    return ret;
  }

  public bool IsHeaderValid() {
    bool ret = eBUSDotNetPINVOKE.PvBuffer_IsHeaderValid(swigCPtr);
    return ret;
  }

  public bool IsTrailerValid() {
    bool ret = eBUSDotNetPINVOKE.PvBuffer_IsTrailerValid(swigCPtr);
    return ret;
  }

  public bool IsLargeLeaderTrailerEnabled() {
    bool ret = eBUSDotNetPINVOKE.PvBuffer_IsLargeLeaderTrailerEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// After the native call, a pending exception recorded during it is rethrown here. The result
  /// wrapper is therefore built first but is not returned in that case.
  /// </summary>
  public PvResult AttachGenDCManager(IPvGenDCManager aManager) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvBuffer_AttachGenDCManager(swigCPtr, IPvGenDCManager.getCPtr(aManager)), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Registers buffer under its native pointer. A null buffer or a zero handle, as after Dispose,
  /// is ignored. Tracking a second wrapper with the same pointer replaces the first entry.
  /// </summary>
  public static void TrackBuffer(PvBuffer buffer)
  {
    if (buffer == null)
      return;

    IntPtr ptr = PvBuffer.getCPtr(buffer).Handle;
    if (ptr != IntPtr.Zero)
    {
      lock (sBufferMapLock)
      {
        sBufferMap[ptr] = new WeakReference(buffer);
      }
    }
  }

  /// <summary>
  /// Returns the registered wrapper for the same native pointer, which may be a different instance
  /// from the argument. For example, if A was tracked at pointer P and B is a new wrapper around P,
  /// passing B returns A. The result is null for a null argument, a zero handle, an untracked
  /// pointer or a collected wrapper.
  /// </summary>
  public static PvBuffer FindTrackedBuffer(PvBuffer genericWrapper)
  {
    if (genericWrapper == null)
      return null;

    IntPtr ptr = PvBuffer.getCPtr(genericWrapper).Handle;
    if (ptr == IntPtr.Zero)
      return null;

    lock (sBufferMapLock)
    {
      if (sBufferMap.TryGetValue(ptr, out WeakReference weakRef))
      {
        if (weakRef.IsAlive)
        {
          return weakRef.Target as PvBuffer;
        }
      }
    }
    return null;
  }

  public PvPayloadType PayloadType {
    get {
      return (PvPayloadType)eBUSDotNetPINVOKE.PvBuffer_PayloadType_get(swigCPtr);
    } 
  }

  public ulong ID {
    set {
      eBUSDotNetPINVOKE.PvBuffer_ID_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvBuffer_ID_get(swigCPtr);
    } 
  }

  public uint AcquiredSize {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_AcquiredSize_get(swigCPtr);
    } 
  }

  public uint RequiredSize {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_RequiredSize_get(swigCPtr);
    } 
  }

  public uint PvSize {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_PvSize_get(swigCPtr);
    } 
  }

  public ulong BlockID {
    set {
      eBUSDotNetPINVOKE.PvBuffer_BlockID_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvBuffer_BlockID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each read creates a new owning PvResult around the native result, and returns null when the
  /// native side returns a zero pointer.
  /// </summary>
  public PvResult OperationResult {
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvBuffer_OperationResult_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PvResult(cPtr, true);
    } 
  }

  public ulong Timestamp {
    set {
      eBUSDotNetPINVOKE.PvBuffer_Timestamp_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvBuffer_Timestamp_get(swigCPtr);
    } 
  }

  public ulong ReceptionTime {
    set {
      eBUSDotNetPINVOKE.PvBuffer_ReceptionTime_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvBuffer_ReceptionTime_get(swigCPtr);
    } 
  }

  public ulong PvDuration {
    set {
      eBUSDotNetPINVOKE.PvBuffer_PvDuration_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvBuffer_PvDuration_get(swigCPtr);
    } 
  }

  public uint PacketsRecoveredCount {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_PacketsRecoveredCount_get(swigCPtr);
    } 
  }

  public uint PacketsRecoveredSingleResendCount {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_PacketsRecoveredSingleResendCount_get(swigCPtr);
    } 
  }

  public uint ResendGroupRequestedCount {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_ResendGroupRequestedCount_get(swigCPtr);
    } 
  }

  public uint ResendPacketRequestedCount {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_ResendPacketRequestedCount_get(swigCPtr);
    } 
  }

  public uint LostPacketCount {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_LostPacketCount_get(swigCPtr);
    } 
  }

  public uint IgnoredPacketCount {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_IgnoredPacketCount_get(swigCPtr);
    } 
  }

  public uint RedundantPacketCount {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_RedundantPacketCount_get(swigCPtr);
    } 
  }

  public uint PacketOutOfOrderCount {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_PacketOutOfOrderCount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Overrides the base property, so setting it on an IPvChunkData reference reaches this buffer's
  /// native chunk layout ID.
  /// </summary>
  public override uint ChunkLayoutID {
    set {
      eBUSDotNetPINVOKE.PvBuffer_ChunkLayoutID_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.PvBuffer_ChunkLayoutID_get(swigCPtr);
    } 
  }

  public override uint ChunkCount {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_ChunkCount_get(swigCPtr);
    } 
  }

  public uint PayloadSize {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_PayloadSize_get(swigCPtr);
    } 
  }

  public override uint ChunkDataSize {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_ChunkDataSize_get(swigCPtr);
    } 
  }

  public override uint ChunkDataCapacity {
    get {
      return eBUSDotNetPINVOKE.PvBuffer_ChunkDataCapacity_get(swigCPtr);
    } 
  }

}
