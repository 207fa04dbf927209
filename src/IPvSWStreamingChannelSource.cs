/// <summary>
/// Wraps a native streaming channel source object in a managed class and lets managed subclasses
/// stand in for its virtual methods. Managed calls go to the native object through
/// eBUSDotNetEdgePINVOKE, using the handle in swigCPtr. The public constructor scans the runtime
/// type for overrides. It then hands the native side one delegate per overridden method, and each
/// delegate forwards to the matching managed override. Native pointers crossing in either direction
/// are wrapped in PvBuffer, PvResult, PvString or the register types, and zero pointers become
/// null. Disposal deletes the native object only while swigCMemOwn is set, and swigRelease hands
/// that ownership to a caller.
/// </summary>
public class IPvSWStreamingChannelSource : IPvSWStreamingChannelSourceSwigInterface, IPvStreamingChannelSourceSwigInterface, System.IDisposable {
  /// <summary>
  /// Holds the native object address, and HandleRef keeps this wrapper reachable while a call using
  /// it is in progress. It is reset to a zero handle once disposed or released, after which every
  /// native call made through this wrapper passes a zero pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal. It is set from the
  /// constructor flag and cleared by Dispose or swigRelease, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates handed to the native side for overridden methods. Holding them in fields stops the
  /// garbage collector from reclaiming them while native code still has their function pointers.
  /// Field N matches delegate type N, swigMethodTypesN and the Nth check in SwigDirectorConnect,
  /// and fields for methods that are not overridden stay null.
  /// </summary>
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_0 swigDelegate0;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_1 swigDelegate1;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_2 swigDelegate2;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_3 swigDelegate3;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_4 swigDelegate4;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_5 swigDelegate5;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_6 swigDelegate6;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_7 swigDelegate7;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_8 swigDelegate8;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_9 swigDelegate9;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_10 swigDelegate10;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_11 swigDelegate11;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_12 swigDelegate12;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_13 swigDelegate13;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_14 swigDelegate14;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_15 swigDelegate15;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_16 swigDelegate16;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_17 swigDelegate17;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_18 swigDelegate18;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_19 swigDelegate19;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_20 swigDelegate20;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_21 swigDelegate21;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_22 swigDelegate22;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_23 swigDelegate23;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_24 swigDelegate24;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_25 swigDelegate25;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_26 swigDelegate26;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_27 swigDelegate27;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_28 swigDelegate28;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_29 swigDelegate29;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_30 swigDelegate30;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_31 swigDelegate31;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_32 swigDelegate32;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_33 swigDelegate33;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_34 swigDelegate34;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_35 swigDelegate35;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_36 swigDelegate36;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_37 swigDelegate37;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_38 swigDelegate38;
  private IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_39 swigDelegate39;
  /// <summary>
  /// Keeps each PvBuffer that an override of AllocBuffer returns through the native callback
  /// reachable for as long as this object lives. Entries are added only in addReference, and
  /// nothing here removes them.
  /// </summary>
  private System.Collections.Generic.List<PvBuffer> PvBufferReferenceList = new System.Collections.Generic.List<PvBuffer>();

  /// <summary>
  /// Wraps an existing native pointer without connecting any delegates. cMemoryOwn decides whether
  /// Dispose deletes the native object, so pass true only when this wrapper is the sole owner.
  /// </summary>
  internal IPvSWStreamingChannelSource(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls. A null wrapper gives a zero handle instead
  /// of throwing, so a null argument reaches native code as a null pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(IPvSWStreamingChannelSource obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller and returns its pointer. For null it
  /// returns a zero handle, and for a wrapper that does not own its object it throws
  /// ApplicationException.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(IPvSWStreamingChannelSource obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // Saved first because Dispose replaces swigCPtr with a zero handle.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose, because with the flag still set Dispose would delete the native
      // object that is being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed; it still deletes an owned native object,
  /// on the finalizer thread.
  /// </summary>
  ~IPvSWStreamingChannelSource() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit dispose, suppressing finalization skips a second pass through
  /// Dispose(false), which would only find a zero handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeat calls are harmless: the first call deletes the native object if it is owned and zeroes
  /// the handle, and later calls see the zero handle and return. Subclasses overriding this should
  /// call the base so the native delete still happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose and swigRelease calls on this instance, so the native
    // delete cannot run twice.
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, so nothing is deleted
      // again.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the native delete, so a reentrant Dispose on the same thread
        // during that call finds nothing left to delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvSWStreamingChannelSource(swigCPtr);
        }
        // The handle is cleared whether or not the object was owned, so an unowned wrapper also
        // stops referring to native memory.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hidden from editor completion. Asks the native side for this object's pointer viewed as the
  /// IPvSWStreamingChannelSource interface. Passing this into HandleRef keeps the wrapper alive for
  /// the duration of the call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  System.Runtime.InteropServices.HandleRef global::IPvSWStreamingChannelSourceSwigInterface.GetInterfaceCPtr() {
    return new System.Runtime.InteropServices.HandleRef(this, eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Same as the other interface pointer getter, but for the IPvStreamingChannelSource view. Each
  /// view's pointer comes from its own native entry, so pass the pointer that matches the interface
  /// it is used as.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  System.Runtime.InteropServices.HandleRef global::IPvStreamingChannelSourceSwigInterface.GetInterfaceCPtr() {
    return new System.Runtime.InteropServices.HandleRef(this, eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Records the buffer in PvBufferReferenceList and returns it unchanged, so the call can wrap an
  /// expression; a null argument is stored as null.
  /// </summary>
  internal PvBuffer addReference(PvBuffer aBuffer) {
    PvBufferReferenceList.Add(aBuffer);
    return aBuffer;
  }

  /// <summary>
  /// A zero pointer from the native allocation becomes null. Any other pointer is wrapped in a new
  /// PvBuffer with false as its ownership flag, and the buffer is released through FreeBuffer.
  /// </summary>
  public virtual PvBuffer AllocBuffer() {
    global::System.IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_AllocBuffer(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new PvBuffer(cPtr, false);
  }

  /// <summary>
  /// Passes the buffer's native pointer, taken from PvBuffer.getCPtr, back to the native source.
  /// </summary>
  public virtual void FreeBuffer(PvBuffer aBuffer) {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_FreeBuffer(swigCPtr, PvBuffer.getCPtr(aBuffer).Handle);
  }

  /// <summary>
  /// The native call writes aNumBuffer directly. The status comes back as a native pointer, which
  /// is wrapped in PvResult with true as its ownership flag.
  /// </summary>
  public virtual PvResult GetTxNumBuffersToUse(out uint aNumBuffer) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetTxNumBuffersToUse(swigCPtr, out aNumBuffer), true);
    return ret;
  }

  /// <summary>
  /// Hands the buffer's native pointer to the native queue. Check the returned PvResult before
  /// treating the buffer as accepted.
  /// </summary>
  public virtual PvResult QueueBuffer(PvBuffer aBuffer) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_QueueBuffer(swigCPtr, PvBuffer.getCPtr(aBuffer).Handle), true);
    return ret;
  }

  /// <summary>
  /// When a subclass overrides this method, the call goes to the explicit native entry instead of
  /// the plain one. The plain entry can dispatch back through the connected delegate into the
  /// override, so a base call from an override would loop. The reflection scan in
  /// SwigDerivedClassHasMethod runs on every call.
  /// </summary>
  public virtual bool PreQueueBufferProc() {
    return (SwigDerivedClassHasMethod("PreQueueBufferProc", swigMethodTypes36)) ? eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_PreQueueBufferProcSwigExplicitIPvSWStreamingChannelSource(swigCPtr) : eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_PreQueueBufferProc(swigCPtr);
  }

  /// <summary>
  /// Uses the same override check and choice of native entry as PreQueueBufferProc.
  /// </summary>
  public virtual void PostRetrieveBufferProc() {
    if (SwigDerivedClassHasMethod("PostRetrieveBufferProc", swigMethodTypes37))
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_PostRetrieveBufferProcSwigExplicitIPvSWStreamingChannelSource(swigCPtr);
    else
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_PostRetrieveBufferProc(swigCPtr);
  }

  public virtual PvResult RetrieveBuffer(out PvBuffer aBuffer) {
    // Starts at zero, so the finally block yields null for aBuffer if the native call fails before
    // writing the pointer.
    global::System.IntPtr cPtr = new global::System.IntPtr();
    try {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_RetrieveBuffer(swigCPtr, out cPtr), true);
      return ret;
    }
    finally {
      // Runs on both success and failure. A zero pointer gives null and anything else gives a new
      // wrapper, so each call returns a distinct PvBuffer object even for the same native buffer.
      aBuffer = (cPtr == global::System.IntPtr.Zero) ? null : new PvBuffer(cPtr, false);
    }
  }

  /// <summary>
  /// Forwards to the native source and returns nothing that says whether any buffers were affected.
  /// </summary>
  public virtual void AbortQueuedBuffers() {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_AbortQueuedBuffers(swigCPtr);
  }

  /// <summary>
  /// The getters from here through GetChunkEnable call the plain native entry directly, with no
  /// override check, and return the native value unchanged.
  /// </summary>
  public virtual uint GetWidth() {
    uint ret = eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetWidth(swigCPtr);
    return ret;
  }

  public virtual uint GetHeight() {
    uint ret = eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetHeight(swigCPtr);
    return ret;
  }

  public virtual uint GetOffsetX() {
    uint ret = eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetOffsetX(swigCPtr);
    return ret;
  }

  public virtual uint GetOffsetY() {
    uint ret = eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetOffsetY(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native side returns the pixel type as an integer, and the cast accepts any value,
  /// including ones with no named PvPixelType member.
  /// </summary>
  public virtual PvPixelType GetPixelType() {
    PvPixelType ret = (PvPixelType)eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetPixelType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// One native call fills all three outputs: minimum, maximum and increment.
  /// </summary>
  public virtual void GetWidthInfo(out uint aMin, out uint aMax, out uint aInc) {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetWidthInfo(swigCPtr, out aMin, out aMax, out aInc);
  }

  public virtual void GetHeightInfo(out uint aMin, out uint aMax, out uint aInc) {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetHeightInfo(swigCPtr, out aMin, out aMax, out aInc);
  }

  public virtual uint GetChunksSize() {
    uint ret = eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetChunksSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Payload and chunk sizes come straight from the native object; this wrapper does no arithmetic
  /// on them.
  /// </summary>
  public virtual uint GetPayloadSize() {
    uint ret = eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetPayloadSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Uses the same integer-to-enum cast as GetPixelType.
  /// </summary>
  public virtual PvScanType GetScanType() {
    PvScanType ret = (PvScanType)eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetScanType(swigCPtr);
    return ret;
  }

  public virtual bool GetChunkModeActive() {
    bool ret = eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetChunkModeActive(swigCPtr);
    return ret;
  }

  public virtual bool GetChunkEnable(uint aChunkID) {
    bool ret = eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetChunkEnable(swigCPtr, aChunkID);
    return ret;
  }

  /// <summary>
  /// The native call writes an int, which is cast to PvPixelType in the finally block. aIndex is
  /// passed through unchecked.
  /// </summary>
  public virtual PvResult GetSupportedPixelType(int aIndex, out PvPixelType aPixelType) {
    // Initialized to 0, so on an exception path aPixelType still ends up as 0 cast to PvPixelType.
    int tempaPixelType = 0;
    try {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetSupportedPixelType(swigCPtr, aIndex, out tempaPixelType), true);
      return ret;
    }
    finally {
      aPixelType = (PvPixelType)tempaPixelType;
    }
  }

  /// <summary>
  /// Native code writes the chunk name into a temporary PvString. Its Unicode text becomes aName in
  /// the finally block, so aName is set even when the pending-exception check throws.
  /// </summary>
  public virtual PvResult GetSupportedChunk(int aIndex, out uint aID, out string aName) {
    PvString tempaName = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetSupportedChunk(swigCPtr, aIndex, out aID, PvString.getCPtr(tempaName)), true);
      // A managed exception recorded during the native call is rethrown here, after the native
      // call has returned, instead of being lost.
      if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally {
      aName = tempaName.Unicode;
    }
  }

  /// <summary>
  /// Uses the same override check as PreQueueBufferProc to choose which native entry fills aMax;
  /// the status is wrapped as PvResult either way.
  /// </summary>
  public virtual PvResult GetGevSCPSPacketSizeInfo(out uint aMax) {
    PvResult ret = new PvResult((SwigDerivedClassHasMethod("GetGevSCPSPacketSizeInfo", swigMethodTypes14) ? eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetGevSCPSPacketSizeInfoSwigExplicitIPvSWStreamingChannelSource(swigCPtr, out aMax) : eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_GetGevSCPSPacketSizeInfo(swigCPtr, out aMax)), true);
    return ret;
  }

  /// <summary>
  /// The setters return the native PvResult and cache nothing in this wrapper, so later getters
  /// read whatever the native object holds.
  /// </summary>
  public virtual PvResult SetWidth(uint aWidth) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetWidth(swigCPtr, aWidth), true);
    return ret;
  }

  public virtual PvResult SetHeight(uint aHeight) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetHeight(swigCPtr, aHeight), true);
    return ret;
  }

  public virtual PvResult SetOffsetX(uint aOffsetX) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetOffsetX(swigCPtr, aOffsetX), true);
    return ret;
  }

  public virtual PvResult SetOffsetY(uint aOffsetY) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetOffsetY(swigCPtr, aOffsetY), true);
    return ret;
  }

  /// <summary>
  /// The enum crosses to native code as its integer value.
  /// </summary>
  public virtual PvResult SetPixelType(PvPixelType aPixelType) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetPixelType(swigCPtr, (int)aPixelType), true);
    return ret;
  }

  public virtual PvResult SetChunkModeActive(bool aEnabled) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetChunkModeActive(swigCPtr, aEnabled), true);
    return ret;
  }

  public virtual PvResult SetChunkEnable(uint aChunkID, bool aEnabled) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetChunkEnable(swigCPtr, aChunkID, aEnabled), true);
    return ret;
  }

  /// <summary>
  /// A managed exception recorded while the native OnOpen ran is rethrown once it returns.
  /// </summary>
  public virtual void OnOpen(string aDestIP, ushort aDestPort) {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_OnOpen(swigCPtr, aDestIP, aDestPort);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// OnClose, OnStreamingStart and OnStreamingStop call the plain native entries with no override
  /// check and no pending-exception check.
  /// </summary>
  public virtual void OnClose() {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_OnClose(swigCPtr);
  }

  public virtual void OnStreamingStart() {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_OnStreamingStart(swigCPtr);
  }

  public virtual void OnStreamingStop() {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_OnStreamingStop(swigCPtr);
  }

  /// <summary>
  /// Null arguments reach native code as zero pointers through getCPtr. The native entry is chosen
  /// by the same override check as PreQueueBufferProc.
  /// </summary>
  public virtual void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateRegisters", swigMethodTypes26))
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_CreateRegistersSwigExplicitIPvSWStreamingChannelSource(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvRegisterFactory.getCPtr(aFactory));
    else
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_CreateRegisters(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvRegisterFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// Follows the same pattern as CreateRegisters, with an IPvGenApiFactory in place of the register
  /// factory.
  /// </summary>
  public virtual void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateGenApiFeatures", swigMethodTypes27))
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_CreateGenApiFeaturesSwigExplicitIPvSWStreamingChannelSource(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
    else
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_CreateGenApiFeatures(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// The payload type crosses as an int, and the explicit native entry is used when a subclass
  /// overrides this method.
  /// </summary>
  public virtual bool IsPayloadTypeSupported(PvPayloadType aPayloadType) {
    return (SwigDerivedClassHasMethod("IsPayloadTypeSupported", swigMethodTypes28)) ? eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_IsPayloadTypeSupportedSwigExplicitIPvSWStreamingChannelSource(swigCPtr, (int)aPayloadType) : eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_IsPayloadTypeSupported(swigCPtr, (int)aPayloadType);
  }

  /// <summary>
  /// Forwarded to the entry picked by the override check; nothing is returned to confirm the
  /// setting.
  /// </summary>
  public virtual void SetMultiPartAllowed(bool aAllowed) {
    if (SwigDerivedClassHasMethod("SetMultiPartAllowed", swigMethodTypes29))
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetMultiPartAllowedSwigExplicitIPvSWStreamingChannelSource(swigCPtr, aAllowed);
    else
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetMultiPartAllowed(swigCPtr, aAllowed);
  }

  /// <summary>
  /// Both arguments go unchanged to whichever native entry the override check picks.
  /// </summary>
  public virtual void SetLargeLeaderTrailerEnabled(bool aEnabled, uint aMaxMultiPartCount) {
    if (SwigDerivedClassHasMethod("SetLargeLeaderTrailerEnabled", swigMethodTypes30))
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetLargeLeaderTrailerEnabledSwigExplicitIPvSWStreamingChannelSource(swigCPtr, aEnabled, aMaxMultiPartCount);
    else
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetLargeLeaderTrailerEnabled(swigCPtr, aEnabled, aMaxMultiPartCount);
  }

  /// <summary>
  /// Wraps the status from whichever native entry runs as a PvResult with true as its ownership
  /// flag.
  /// </summary>
  public virtual PvResult SetTestPayloadFormatMode(PvPayloadType aPayloadType) {
    PvResult ret = new PvResult((SwigDerivedClassHasMethod("SetTestPayloadFormatMode", swigMethodTypes31) ? eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetTestPayloadFormatModeSwigExplicitIPvSWStreamingChannelSource(swigCPtr, (int)aPayloadType) : eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_SetTestPayloadFormatMode(swigCPtr, (int)aPayloadType)), true);
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects the delegates.
  /// SwigDirectorConnect uses GetType, so when a subclass is constructed it already sees that
  /// subclass's overrides.
  /// </summary>
  public IPvSWStreamingChannelSource() : this(eBUSDotNetEdgePINVOKE.new_IPvSWStreamingChannelSource(), true) {
    // Must follow native construction, because director_connect needs a valid swigCPtr.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds delegates only for the methods the runtime type overrides, then passes all forty slots
  /// to the native side in one call, with null in the slots of methods that have no override. For
  /// an instance of this class itself every check fails, so all forty slots are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass that overrides only GetWidth and QueueBuffer gets swigDelegate0 and
    // swigDelegate35 set and the other thirty-eight left null.
    if (SwigDerivedClassHasMethod("GetWidth", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIPvSWStreamingChannelSource_0(SwigDirectorMethodGetWidth);
    if (SwigDerivedClassHasMethod("GetHeight", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIPvSWStreamingChannelSource_1(SwigDirectorMethodGetHeight);
    if (SwigDerivedClassHasMethod("GetOffsetX", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIPvSWStreamingChannelSource_2(SwigDirectorMethodGetOffsetX);
    if (SwigDerivedClassHasMethod("GetOffsetY", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIPvSWStreamingChannelSource_3(SwigDirectorMethodGetOffsetY);
    if (SwigDerivedClassHasMethod("GetPixelType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIPvSWStreamingChannelSource_4(SwigDirectorMethodGetPixelType);
    if (SwigDerivedClassHasMethod("GetWidthInfo", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIPvSWStreamingChannelSource_5(SwigDirectorMethodGetWidthInfo);
    if (SwigDerivedClassHasMethod("GetHeightInfo", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIPvSWStreamingChannelSource_6(SwigDirectorMethodGetHeightInfo);
    if (SwigDerivedClassHasMethod("GetChunksSize", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIPvSWStreamingChannelSource_7(SwigDirectorMethodGetChunksSize);
    if (SwigDerivedClassHasMethod("GetPayloadSize", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIPvSWStreamingChannelSource_8(SwigDirectorMethodGetPayloadSize);
    if (SwigDerivedClassHasMethod("GetScanType", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateIPvSWStreamingChannelSource_9(SwigDirectorMethodGetScanType);
    if (SwigDerivedClassHasMethod("GetChunkModeActive", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateIPvSWStreamingChannelSource_10(SwigDirectorMethodGetChunkModeActive);
    if (SwigDerivedClassHasMethod("GetChunkEnable", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateIPvSWStreamingChannelSource_11(SwigDirectorMethodGetChunkEnable);
    if (SwigDerivedClassHasMethod("GetSupportedPixelType", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateIPvSWStreamingChannelSource_12(SwigDirectorMethodGetSupportedPixelType);
    if (SwigDerivedClassHasMethod("GetSupportedChunk", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateIPvSWStreamingChannelSource_13(SwigDirectorMethodGetSupportedChunk);
    if (SwigDerivedClassHasMethod("GetGevSCPSPacketSizeInfo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateIPvSWStreamingChannelSource_14(SwigDirectorMethodGetGevSCPSPacketSizeInfo);
    if (SwigDerivedClassHasMethod("SetWidth", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateIPvSWStreamingChannelSource_15(SwigDirectorMethodSetWidth);
    if (SwigDerivedClassHasMethod("SetHeight", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateIPvSWStreamingChannelSource_16(SwigDirectorMethodSetHeight);
    if (SwigDerivedClassHasMethod("SetOffsetX", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateIPvSWStreamingChannelSource_17(SwigDirectorMethodSetOffsetX);
    if (SwigDerivedClassHasMethod("SetOffsetY", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateIPvSWStreamingChannelSource_18(SwigDirectorMethodSetOffsetY);
    if (SwigDerivedClassHasMethod("SetPixelType", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateIPvSWStreamingChannelSource_19(SwigDirectorMethodSetPixelType);
    if (SwigDerivedClassHasMethod("SetChunkModeActive", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateIPvSWStreamingChannelSource_20(SwigDirectorMethodSetChunkModeActive);
    if (SwigDerivedClassHasMethod("SetChunkEnable", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateIPvSWStreamingChannelSource_21(SwigDirectorMethodSetChunkEnable);
    if (SwigDerivedClassHasMethod("OnOpen", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateIPvSWStreamingChannelSource_22(SwigDirectorMethodOnOpen);
    if (SwigDerivedClassHasMethod("OnClose", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateIPvSWStreamingChannelSource_23(SwigDirectorMethodOnClose);
    if (SwigDerivedClassHasMethod("OnStreamingStart", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateIPvSWStreamingChannelSource_24(SwigDirectorMethodOnStreamingStart);
    if (SwigDerivedClassHasMethod("OnStreamingStop", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateIPvSWStreamingChannelSource_25(SwigDirectorMethodOnStreamingStop);
    if (SwigDerivedClassHasMethod("CreateRegisters", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateIPvSWStreamingChannelSource_26(SwigDirectorMethodCreateRegisters);
    if (SwigDerivedClassHasMethod("CreateGenApiFeatures", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateIPvSWStreamingChannelSource_27(SwigDirectorMethodCreateGenApiFeatures);
    if (SwigDerivedClassHasMethod("IsPayloadTypeSupported", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateIPvSWStreamingChannelSource_28(SwigDirectorMethodIsPayloadTypeSupported);
    if (SwigDerivedClassHasMethod("SetMultiPartAllowed", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateIPvSWStreamingChannelSource_29(SwigDirectorMethodSetMultiPartAllowed);
    if (SwigDerivedClassHasMethod("SetLargeLeaderTrailerEnabled", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateIPvSWStreamingChannelSource_30(SwigDirectorMethodSetLargeLeaderTrailerEnabled);
    if (SwigDerivedClassHasMethod("SetTestPayloadFormatMode", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateIPvSWStreamingChannelSource_31(SwigDirectorMethodSetTestPayloadFormatMode);
    if (SwigDerivedClassHasMethod("AllocBuffer", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateIPvSWStreamingChannelSource_32(SwigDirectorMethodAllocBuffer);
    if (SwigDerivedClassHasMethod("FreeBuffer", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateIPvSWStreamingChannelSource_33(SwigDirectorMethodFreeBuffer);
    if (SwigDerivedClassHasMethod("GetTxNumBuffersToUse", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateIPvSWStreamingChannelSource_34(SwigDirectorMethodGetTxNumBuffersToUse);
    if (SwigDerivedClassHasMethod("QueueBuffer", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateIPvSWStreamingChannelSource_35(SwigDirectorMethodQueueBuffer);
    if (SwigDerivedClassHasMethod("PreQueueBufferProc", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateIPvSWStreamingChannelSource_36(SwigDirectorMethodPreQueueBufferProc);
    if (SwigDerivedClassHasMethod("PostRetrieveBufferProc", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateIPvSWStreamingChannelSource_37(SwigDirectorMethodPostRetrieveBufferProc);
    if (SwigDerivedClassHasMethod("RetrieveBuffer", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateIPvSWStreamingChannelSource_38(SwigDirectorMethodRetrieveBuffer);
    if (SwigDerivedClassHasMethod("AbortQueuedBuffers", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateIPvSWStreamingChannelSource_39(SwigDirectorMethodAbortQueuedBuffers);
    // Runs once per constructed object. The set of overrides is fixed by the runtime type, so the
    // connected delegates do not change afterwards.
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSource_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39);
  }

  /// <summary>
  /// Returns true only for a virtual method with this name and exactly these parameter types that
  /// is declared in a class strictly derived from IPvSWStreamingChannelSource and overrides a
  /// method declared in another class. A subclass's override uint GetWidth() passes. A subclass
  /// method declared new virtual uint GetWidth() fails, because its base definition is itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Reflects over all public and non-public instance methods of the runtime type, afresh on each
    // call with no caching.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips methods with a different name; overloads that share a name are separated by the
      // parameter check below.
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Out parameters appear as by-ref types in ParameterType, which is why the swigMethodTypes
      // arrays use MakeByRefType for them.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Requires exact type equality, so a parameter of a base or derived type does not match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // IsVirtual rules out non-virtual hiding methods. IsSubclassOf is false for this class
      // itself, so it rules out this class's own declarations. The base-definition comparison
      // rules out new virtual methods that start their own chain.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IPvSWStreamingChannelSource)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// The private methods below are called by native code through the connected delegates. Each
  /// calls the virtual method so the subclass override runs, then converts the result into the
  /// delegate's native shape.
  /// </summary>
  private uint SwigDirectorMethodGetWidth() {
    return GetWidth();
  }

  private uint SwigDirectorMethodGetHeight() {
    return GetHeight();
  }

  private uint SwigDirectorMethodGetOffsetX() {
    return GetOffsetX();
  }

  private uint SwigDirectorMethodGetOffsetY() {
    return GetOffsetY();
  }

  /// <summary>
  /// The enum goes back to the native side as its integer value.
  /// </summary>
  private int SwigDirectorMethodGetPixelType() {
    return (int) GetPixelType();
  }

  /// <summary>
  /// The out parameters pass straight through, so the override assigns all three.
  /// </summary>
  private void SwigDirectorMethodGetWidthInfo(out uint aMin, out uint aMax, out uint aInc) {
    GetWidthInfo(out aMin, out aMax, out aInc);
  }

  private void SwigDirectorMethodGetHeightInfo(out uint aMin, out uint aMax, out uint aInc) {
    GetHeightInfo(out aMin, out aMax, out aInc);
  }

  private uint SwigDirectorMethodGetChunksSize() {
    return GetChunksSize();
  }

  private uint SwigDirectorMethodGetPayloadSize() {
    return GetPayloadSize();
  }

  private int SwigDirectorMethodGetScanType() {
    return (int) GetScanType();
  }

  private bool SwigDirectorMethodGetChunkModeActive() {
    return GetChunkModeActive();
  }

  private bool SwigDirectorMethodGetChunkEnable(uint aChunkID) {
    return GetChunkEnable(aChunkID);
  }

  /// <summary>
  /// The native side receives the native pointer behind the override's PvResult, not the managed
  /// object.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodGetSupportedPixelType(int aIndex, out int aPixelType) {
    // Starts at 0, so the int written back is 0 if the override throws before assigning it.
    PvPixelType tempaPixelType = (PvPixelType)0 ;
    try {
      PvResult ret = GetSupportedPixelType(aIndex, out tempaPixelType);
      return PvResult.getCPtr(ret).Handle;
    }
    finally {
      // Converted back to int in the finally block, so the native out slot is written even if
      // GetSupportedPixelType throws.
      aPixelType = (int)tempaPixelType;
    }
  }

  /// <summary>
  /// aName points at a slot where native code expects a PvString pointer. The override's string is
  /// copied into a new PvString, and that object's native address is written into the slot.
  /// </summary>
  unsafe private global::System.IntPtr SwigDirectorMethodGetSupportedChunk(int aIndex, out uint aID, global::System.IntPtr aName) {
    // Starts empty, so the slot receives an empty PvString if the override throws before setting a
    // name.
    string tempaName = string.Empty ;
    try {
      PvResult ret = GetSupportedChunk(aIndex, out aID, out tempaName);
      return PvResult.getCPtr(ret).Handle;
    }
    finally {
      PvString tempaName_str = new PvString (tempaName);
      // Marshal.Copy writes from an array, so the pointer is held as one 64-bit value widened by
      // ToInt64. For example, a handle of 0x1000 is stored as 4096 and copied as eight bytes to
      // aName.
      long[] tempaName_array = new long[1];
      tempaName_array [0] = PvString.getCPtr(tempaName_str).Handle.ToInt64 ();
      // Writes exactly one long at the address aName.
      System.Runtime.InteropServices.Marshal.Copy(tempaName_array, 0, aName, 1);
    }
  }

  /// <summary>
  /// The result-returning director methods hand back the native handle behind the PvResult that the
  /// override produced.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodGetGevSCPSPacketSizeInfo(out uint aMax) {
    return PvResult.getCPtr(GetGevSCPSPacketSizeInfo(out aMax)).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodSetWidth(uint aWidth) {
    return PvResult.getCPtr(SetWidth(aWidth)).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodSetHeight(uint aHeight) {
    return PvResult.getCPtr(SetHeight(aHeight)).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodSetOffsetX(uint aOffsetX) {
    return PvResult.getCPtr(SetOffsetX(aOffsetX)).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodSetOffsetY(uint aOffsetY) {
    return PvResult.getCPtr(SetOffsetY(aOffsetY)).Handle;
  }

  /// <summary>
  /// The int from the native side is cast back to PvPixelType before the override is called, and
  /// the cast accepts any integer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodSetPixelType(int aPixelType) {
    return PvResult.getCPtr(SetPixelType((PvPixelType)aPixelType)).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodSetChunkModeActive(bool aEnabled) {
    return PvResult.getCPtr(SetChunkModeActive(aEnabled)).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodSetChunkEnable(uint aChunkID, bool aEnabled) {
    return PvResult.getCPtr(SetChunkEnable(aChunkID, aEnabled)).Handle;
  }

  /// <summary>
  /// The string arrives as a UTF-16 pointer, per LPWStr, and is marshalled into a managed string
  /// before OnOpen runs.
  /// </summary>
  private void SwigDirectorMethodOnOpen([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string aDestIP, ushort aDestPort) {
    OnOpen(aDestIP, aDestPort);
  }

  private void SwigDirectorMethodOnClose() {
    OnClose();
  }

  private void SwigDirectorMethodOnStreamingStart() {
    OnStreamingStart();
  }

  private void SwigDirectorMethodOnStreamingStop() {
    OnStreamingStop();
  }

  /// <summary>
  /// Incoming native pointers are wrapped for the override, with zero becoming null. Each wrapper
  /// is built with false as its ownership flag.
  /// </summary>
  private void SwigDirectorMethodCreateRegisters(global::System.IntPtr aRegisterMap, global::System.IntPtr aFactory) {
    IPvRegisterMap aRegisterMapMarshal = (aRegisterMap == global::System.IntPtr.Zero) ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvRegisterFactory aFactoryMarshal = (aFactory == global::System.IntPtr.Zero) ? null : new IPvRegisterFactory(aFactory, false);
    CreateRegisters(aRegisterMapMarshal, aFactoryMarshal);
  }

  private void SwigDirectorMethodCreateGenApiFeatures(global::System.IntPtr aRegisterMap, global::System.IntPtr aFactory) {
    IPvRegisterMap aRegisterMapMarshal = (aRegisterMap == global::System.IntPtr.Zero) ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvGenApiFactory aFactoryMarshal = (aFactory == global::System.IntPtr.Zero) ? null : new IPvGenApiFactory(aFactory, false);
    CreateGenApiFeatures(aRegisterMapMarshal, aFactoryMarshal);
  }

  /// <summary>
  /// The integer payload type is cast to PvPayloadType before the override sees it.
  /// </summary>
  private bool SwigDirectorMethodIsPayloadTypeSupported(int aPayloadType) {
    return IsPayloadTypeSupported((PvPayloadType)aPayloadType);
  }

  private void SwigDirectorMethodSetMultiPartAllowed(bool aAllowed) {
    SetMultiPartAllowed(aAllowed);
  }

  private void SwigDirectorMethodSetLargeLeaderTrailerEnabled(bool aEnabled, uint aMaxMultiPartCount) {
    SetLargeLeaderTrailerEnabled(aEnabled, aMaxMultiPartCount);
  }

  private global::System.IntPtr SwigDirectorMethodSetTestPayloadFormatMode(int aPayloadType) {
    return PvResult.getCPtr(SetTestPayloadFormatMode((PvPayloadType)aPayloadType)).Handle;
  }

  /// <summary>
  /// The override's buffer is recorded in PvBufferReferenceList before its native pointer is
  /// returned, which keeps the managed wrapper reachable while native code uses the buffer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodAllocBuffer() {
    return PvBuffer.getCPtr(addReference(AllocBuffer())).Handle;
  }

  /// <summary>
  /// Each call wraps the incoming pointer in a new PvBuffer, so the override receives a different
  /// object from the one AllocBuffer returned; only the native pointer is shared.
  /// </summary>
  private void SwigDirectorMethodFreeBuffer(global::System.IntPtr aBuffer) {
    PvBuffer aBufferMarshal = (aBuffer == global::System.IntPtr.Zero) ? null : new PvBuffer(aBuffer, false);
    FreeBuffer(aBufferMarshal);
  }

  private global::System.IntPtr SwigDirectorMethodGetTxNumBuffersToUse(out uint aNumBuffer) {
    return PvResult.getCPtr(GetTxNumBuffersToUse(out aNumBuffer)).Handle;
  }

  /// <summary>
  /// Wraps the incoming pointer freshly, as in FreeBuffer, and returns the override's PvResult as
  /// its native pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodQueueBuffer(global::System.IntPtr aBuffer) {
    PvBuffer aBufferMarshal = (aBuffer == global::System.IntPtr.Zero) ? null : new PvBuffer(aBuffer, false);
    return PvResult.getCPtr(QueueBuffer(aBufferMarshal)).Handle;
  }

  private bool SwigDirectorMethodPreQueueBufferProc() {
    return PreQueueBufferProc();
  }

  private void SwigDirectorMethodPostRetrieveBufferProc() {
    PostRetrieveBufferProc();
  }

  /// <summary>
  /// aBuffer is the address of the native out slot. The pointer of the buffer the override returned
  /// is written there in the finally block, after the result pointer has been taken.
  /// </summary>
  unsafe private global::System.IntPtr SwigDirectorMethodRetrieveBuffer(global::System.IntPtr aBuffer) {
    PvBuffer tempaBuffer = null ;
    try 
    {
      PvResult ret = RetrieveBuffer(out tempaBuffer);
      return PvResult.getCPtr(ret).Handle;
    }
    finally 
    {
      // Uses the same 64-bit copy as SwigDirectorMethodGetSupportedChunk; a null buffer from the
      // override goes through PvBuffer.getCPtr before being written.
      long[] tempaBuffer_array = new long[1];
      tempaBuffer_array [0] = PvBuffer.getCPtr(tempaBuffer).Handle.ToInt64 ();
      System.Runtime.InteropServices.Marshal.Copy(tempaBuffer_array, 0, aBuffer, 1);
    }
  }

  private void SwigDirectorMethodAbortQueuedBuffers() {
    AbortQueuedBuffers();
  }

  /// <summary>
  /// Parameter signatures used to recognize overrides, where index N belongs to the method checked
  /// with swigMethodTypesN. Empty arrays match methods with no parameters.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  /// <summary>
  /// Three by-ref uint entries match the three out uint parameters of GetWidthInfo.
  /// </summary>
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// Uses managed types such as PvPixelType rather than int, because the reflection check compares
  /// against the override's C# signature, not the delegate's.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(int), typeof(PvPixelType).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(int), typeof(uint).MakeByRefType(), typeof(string).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(PvPixelType) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(uint), typeof(bool) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(IPvRegisterMap), typeof(IPvRegisterFactory) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(IPvRegisterMap), typeof(IPvGenApiFactory) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(PvPayloadType) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(bool), typeof(uint) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(PvPayloadType) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(PvBuffer) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { typeof(uint).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(PvBuffer) };
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] {  };
  /// <summary>
  /// Matches the out PvBuffer parameter of RetrieveBuffer as a by-ref PvBuffer.
  /// </summary>
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(PvBuffer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] {  };

  /// <summary>
  /// These delegate signatures fix the native callback shapes: enums travel as int, PvResult and
  /// object arguments as IntPtr, and outputs as out values or raw slot addresses.
  /// </summary>
  internal delegate uint SwigDelegateIPvSWStreamingChannelSource_0();
  internal delegate uint SwigDelegateIPvSWStreamingChannelSource_1();
  internal delegate uint SwigDelegateIPvSWStreamingChannelSource_2();
  internal delegate uint SwigDelegateIPvSWStreamingChannelSource_3();
  internal delegate int SwigDelegateIPvSWStreamingChannelSource_4();
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_5(out uint aMin, out uint aMax, out uint aInc);
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_6(out uint aMin, out uint aMax, out uint aInc);
  internal delegate uint SwigDelegateIPvSWStreamingChannelSource_7();
  internal delegate uint SwigDelegateIPvSWStreamingChannelSource_8();
  internal delegate int SwigDelegateIPvSWStreamingChannelSource_9();
  internal delegate bool SwigDelegateIPvSWStreamingChannelSource_10();
  internal delegate bool SwigDelegateIPvSWStreamingChannelSource_11(uint aChunkID);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_12(int aIndex, out int aPixelType);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_13(int aIndex, out uint aID, global::System.IntPtr aName);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_14(out uint aMax);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_15(uint aWidth);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_16(uint aHeight);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_17(uint aOffsetX);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_18(uint aOffsetY);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_19(int aPixelType);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_20(bool aEnabled);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_21(uint aChunkID, bool aEnabled);
  /// <summary>
  /// LPWStr marshals the incoming native string as UTF-16.
  /// </summary>
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string aDestIP, ushort aDestPort);
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_23();
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_24();
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_25();
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_26(global::System.IntPtr aRegisterMap, global::System.IntPtr aFactory);
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_27(global::System.IntPtr aRegisterMap, global::System.IntPtr aFactory);
  internal delegate bool SwigDelegateIPvSWStreamingChannelSource_28(int aPayloadType);
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_29(bool aAllowed);
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_30(bool aEnabled, uint aMaxMultiPartCount);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_31(int aPayloadType);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_32();
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_33(global::System.IntPtr aBuffer);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_34(out uint aNumBuffer);
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_35(global::System.IntPtr aBuffer);
  internal delegate bool SwigDelegateIPvSWStreamingChannelSource_36();
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_37();
  /// <summary>
  /// Unlike the managed RetrieveBuffer, the buffer parameter here is a plain IntPtr address, which
  /// is written with Marshal.Copy instead of out marshalling.
  /// </summary>
  internal delegate global::System.IntPtr SwigDelegateIPvSWStreamingChannelSource_38(global::System.IntPtr aBuffer);
  internal delegate void SwigDelegateIPvSWStreamingChannelSource_39();
}
