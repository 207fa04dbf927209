/*
 * Wraps a native streaming channel source object so that managed code can both call it and
 * subclass it. Each instance holds a native pointer and an ownership flag. The public constructor
 * creates the native object and then registers managed callbacks, while the internal constructor
 * wraps an existing pointer and registers none. Managed calls go straight to native entry points.
 * A native callback enters through a delegate, then a private forwarding method, then the virtual
 * method, and it reaches a subclass override only where reflection found one. Dispose and the
 * finalizer delete the native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The interface is implemented by handing out the native interface pointer. Overrides of the 32
/// methods checked in SwigDirectorConnect are the only ones native code can call back into.
/// </summary>
public class IPvStreamingChannelSource : IPvStreamingChannelSourceSwigInterface, IDisposable {
  /// <summary>
  /// Native object address paired with this wrapper, so the wrapper cannot be collected while a
  /// native call that uses it is running. It is reset to a zero handle on dispose, after which
  /// native calls receive a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared by swigRelease and by
  /// Dispose before any delete, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without calling SwigDirectorConnect, so for an object built this
  /// way, subclass overrides are not reached from native code.
  /// </summary>
  internal IPvStreamingChannelSource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvStreamingChannelSource obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Hands ownership of the native object to the caller. For an owned wrapper it saves the handle,
  /// clears the flag so Dispose skips the delete, disposes (which zeroes this wrapper's handle),
  /// and returns the saved handle. A null argument yields a zero handle, and an unowned wrapper
  /// throws because there is nothing to hand over.
  /// </summary>
  internal static HandleRef swigRelease(IPvStreamingChannelSource obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose, or Dispose would delete the native object that is being handed
      // to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It still
  /// deletes an owned native object.
  /// </summary>
  ~IPvStreamingChannelSource() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppresses finalization after cleanup, so the finalizer does not run the same teardown again
    // later.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes teardown on one instance, so two concurrent calls cannot both see a
    // nonzero handle and delete twice.
    lock(this) {
      // A zero handle means the object was already disposed or released, which makes repeated
      // calls no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so any later call finds nothing to delete.
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvStreamingChannelSource(swigCPtr);
        }
        // Zeroed even when the memory is not owned, so the wrapper stops referring to a native
        // object it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hidden from editor completion. Native code converts this object's pointer into its interface
  /// pointer, and the result is paired with this wrapper so the wrapper stays reachable while the
  /// pointer is in use.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef IPvStreamingChannelSourceSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Storing the buffer in the list keeps that managed wrapper reachable for as long as this source
  /// is. The same buffer is returned so the call can wrap an expression. Adding one buffer twice
  /// stores it twice.
  /// </summary>
  internal PvBuffer addReference(PvBuffer aBuffer) {
    PvBufferReferenceList.Add(aBuffer);
    return aBuffer;
 }

  /// <summary>
  /// Callback signatures, one per overridable method, numbered in the order SwigDirectorConnect
  /// registers them. Enums cross as int, PvResult results as raw pointers, and the out string of
  /// number 13 as a pointer to a slot the callback fills.
  /// </summary>
  internal delegate uint SwigDelegateIPvStreamingChannelSource_0();
  internal delegate uint SwigDelegateIPvStreamingChannelSource_1();
  internal delegate uint SwigDelegateIPvStreamingChannelSource_2();
  internal delegate uint SwigDelegateIPvStreamingChannelSource_3();
  internal delegate int SwigDelegateIPvStreamingChannelSource_4();
  internal delegate void SwigDelegateIPvStreamingChannelSource_5(out uint aMin, out uint aMax, out uint aInc);
  internal delegate void SwigDelegateIPvStreamingChannelSource_6(out uint aMin, out uint aMax, out uint aInc);
  internal delegate uint SwigDelegateIPvStreamingChannelSource_7();
  internal delegate uint SwigDelegateIPvStreamingChannelSource_8();
  internal delegate int SwigDelegateIPvStreamingChannelSource_9();
  internal delegate bool SwigDelegateIPvStreamingChannelSource_10();
  internal delegate bool SwigDelegateIPvStreamingChannelSource_11(uint aChunkID);
  internal delegate IntPtr SwigDelegateIPvStreamingChannelSource_12(int aIndex, out int aPixelType);
  internal delegate IntPtr SwigDelegateIPvStreamingChannelSource_13(int aIndex, out uint aID, IntPtr aName);
  internal delegate IntPtr SwigDelegateIPvStreamingChannelSource_14(out uint aMax);
  internal delegate IntPtr SwigDelegateIPvStreamingChannelSource_15(uint aWidth);
  internal delegate IntPtr SwigDelegateIPvStreamingChannelSource_16(uint aHeight);
  internal delegate IntPtr SwigDelegateIPvStreamingChannelSource_17(uint aOffsetX);
  internal delegate IntPtr SwigDelegateIPvStreamingChannelSource_18(uint aOffsetY);
  internal delegate IntPtr SwigDelegateIPvStreamingChannelSource_19(int aPixelType);
  internal delegate IntPtr SwigDelegateIPvStreamingChannelSource_20(bool aEnabled);
  internal delegate IntPtr SwigDelegateIPvStreamingChannelSource_21(uint aChunkID, bool aEnabled);
  internal delegate void SwigDelegateIPvStreamingChannelSource_22([MarshalAs(UnmanagedType.LPWStr)] string aDestIP, ushort aDestPort);
  internal delegate void SwigDelegateIPvStreamingChannelSource_23();
  internal delegate void SwigDelegateIPvStreamingChannelSource_24();
  internal delegate void SwigDelegateIPvStreamingChannelSource_25();
  internal delegate void SwigDelegateIPvStreamingChannelSource_26(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate void SwigDelegateIPvStreamingChannelSource_27(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate bool SwigDelegateIPvStreamingChannelSource_28(int aPayloadType);
  internal delegate void SwigDelegateIPvStreamingChannelSource_29(bool aAllowed);
  internal delegate void SwigDelegateIPvStreamingChannelSource_30(bool aEnabled, uint aMaxMultiPartCount);
  internal delegate IntPtr SwigDelegateIPvStreamingChannelSource_31(int aPayloadType);

  /// <summary>
  /// Each registered delegate is kept in a field so it stays reachable while native code holds a
  /// function pointer to it. A slot stays null when the matching method has no override.
  /// </summary>
  private SwigDelegateIPvStreamingChannelSource_0 swigDelegate0;
  private SwigDelegateIPvStreamingChannelSource_1 swigDelegate1;
  private SwigDelegateIPvStreamingChannelSource_2 swigDelegate2;
  private SwigDelegateIPvStreamingChannelSource_3 swigDelegate3;
  private SwigDelegateIPvStreamingChannelSource_4 swigDelegate4;
  private SwigDelegateIPvStreamingChannelSource_5 swigDelegate5;
  private SwigDelegateIPvStreamingChannelSource_6 swigDelegate6;
  private SwigDelegateIPvStreamingChannelSource_7 swigDelegate7;
  private SwigDelegateIPvStreamingChannelSource_8 swigDelegate8;
  private SwigDelegateIPvStreamingChannelSource_9 swigDelegate9;
  private SwigDelegateIPvStreamingChannelSource_10 swigDelegate10;
  private SwigDelegateIPvStreamingChannelSource_11 swigDelegate11;
  private SwigDelegateIPvStreamingChannelSource_12 swigDelegate12;
  private SwigDelegateIPvStreamingChannelSource_13 swigDelegate13;
  private SwigDelegateIPvStreamingChannelSource_14 swigDelegate14;
  private SwigDelegateIPvStreamingChannelSource_15 swigDelegate15;
  private SwigDelegateIPvStreamingChannelSource_16 swigDelegate16;
  private SwigDelegateIPvStreamingChannelSource_17 swigDelegate17;
  private SwigDelegateIPvStreamingChannelSource_18 swigDelegate18;
  private SwigDelegateIPvStreamingChannelSource_19 swigDelegate19;
  private SwigDelegateIPvStreamingChannelSource_20 swigDelegate20;
  private SwigDelegateIPvStreamingChannelSource_21 swigDelegate21;
  private SwigDelegateIPvStreamingChannelSource_22 swigDelegate22;
  private SwigDelegateIPvStreamingChannelSource_23 swigDelegate23;
  private SwigDelegateIPvStreamingChannelSource_24 swigDelegate24;
  private SwigDelegateIPvStreamingChannelSource_25 swigDelegate25;
  private SwigDelegateIPvStreamingChannelSource_26 swigDelegate26;
  private SwigDelegateIPvStreamingChannelSource_27 swigDelegate27;
  private SwigDelegateIPvStreamingChannelSource_28 swigDelegate28;
  private SwigDelegateIPvStreamingChannelSource_29 swigDelegate29;
  private SwigDelegateIPvStreamingChannelSource_30 swigDelegate30;
  private SwigDelegateIPvStreamingChannelSource_31 swigDelegate31;

  /// <summary>
  /// Calls the native implementation directly. An override of GetWidth is reached from native code
  /// through swigDelegate0, not through this method.
  /// </summary>
  public virtual uint GetWidth() {
    return eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetWidth(swigCPtr);
  }

  public virtual uint GetHeight() {
    return eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetHeight(swigCPtr);
  }

  public virtual uint GetOffsetX() {
    return eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetOffsetX(swigCPtr);
  }

  public virtual uint GetOffsetY() {
    return eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetOffsetY(swigCPtr);
  }

  /// <summary>
  /// The native int is cast to the enum as it is, so a value with no named member still comes back
  /// as a PvPixelType.
  /// </summary>
  public virtual PvPixelType GetPixelType() {
    return (PvPixelType)eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetPixelType(swigCPtr);
  }

  /// <summary>
  /// Native code fills the minimum, maximum and increment through the three out parameters.
  /// </summary>
  public virtual void GetWidthInfo(out uint aMin, out uint aMax, out uint aInc) {
    eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetWidthInfo(swigCPtr, out aMin, out aMax, out aInc);
  }

  public virtual void GetHeightInfo(out uint aMin, out uint aMax, out uint aInc) {
    eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetHeightInfo(swigCPtr, out aMin, out aMax, out aInc);
  }

  public virtual uint GetChunksSize() {
    return eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetChunksSize(swigCPtr);
  }

  /// <summary>
  /// Returns the native value unchanged, with no adjustment made here.
  /// </summary>
  public virtual uint GetPayloadSize() {
    return eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetPayloadSize(swigCPtr);
  }

  /// <summary>
  /// Same int-to-enum cast as GetPixelType, so an unnamed value passes through.
  /// </summary>
  public virtual PvScanType GetScanType() {
    return (PvScanType)eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetScanType(swigCPtr);
  }

  public virtual bool GetChunkModeActive() {
    return eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetChunkModeActive(swigCPtr);
  }

  /// <summary>
  /// The chunk ID is passed unchanged, and no check is made here.
  /// </summary>
  public virtual bool GetChunkEnable(uint aChunkID) {
    return eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetChunkEnable(swigCPtr, aChunkID);
  }

  /// <summary>
  /// Native code writes the pixel type into a local int. The finally block converts it, so the out
  /// parameter is assigned on every exit, including when wrapping the result throws. If native code
  /// never writes it, the caller gets (PvPixelType)0.
  /// </summary>
  public virtual PvResult GetSupportedPixelType(int aIndex, out PvPixelType aPixelType) {
    int aPixelType_ = 0;
    try {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetSupportedPixelType(swigCPtr, aIndex, out aPixelType_), true);
      return ret;
    } finally {
      aPixelType = (PvPixelType)aPixelType_;
    }
  }

  /// <summary>
  /// A temporary PvString receives the name from native code. Its Unicode text is copied out in the
  /// finally block, so aName is set even when an exception escapes.
  /// </summary>
  public virtual PvResult GetSupportedChunk(int aIndex, out uint aID, out string aName) {
    PvString aName_ = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetSupportedChunk(swigCPtr, aIndex, out aID, PvString.getCPtr(aName_)), true);
      // Rethrows any exception that native code recorded during the call. The check runs after the
      // result has been wrapped.
      if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aName = aName_.Unicode;
    }
  }

  /// <summary>
  /// Unlike the getters above, this picks the explicit native entry point when a subclass overrides
  /// the method. A base call from that override then reaches the native implementation instead of
  /// being dispatched back to the override through the callback.
  /// </summary>
  public virtual PvResult GetGevSCPSPacketSizeInfo(out uint aMax) {
    PvResult ret = new PvResult((SwigDerivedClassHasMethod("GetGevSCPSPacketSizeInfo", swigMethodTypes14) ? eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetGevSCPSPacketSizeInfoSwigExplicitIPvStreamingChannelSource(swigCPtr, out aMax) : eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_GetGevSCPSPacketSizeInfo(swigCPtr, out aMax)), true);
    return ret;
  }

  /// <summary>
  /// Returns the native status wrapped in a PvResult. The width is passed unchanged, and no check
  /// is made here.
  /// </summary>
  public virtual PvResult SetWidth(uint aWidth) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetWidth(swigCPtr, aWidth), true);
    return ret;
  }

  public virtual PvResult SetHeight(uint aHeight) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetHeight(swigCPtr, aHeight), true);
    return ret;
  }

  public virtual PvResult SetOffsetX(uint aOffsetX) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetOffsetX(swigCPtr, aOffsetX), true);
    return ret;
  }

  public virtual PvResult SetOffsetY(uint aOffsetY) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetOffsetY(swigCPtr, aOffsetY), true);
    return ret;
  }

  /// <summary>
  /// The enum is passed as its int value.
  /// </summary>
  public virtual PvResult SetPixelType(PvPixelType aPixelType) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetPixelType(swigCPtr, (int)aPixelType), true);
    return ret;
  }

  public virtual PvResult SetChunkModeActive(bool aEnabled) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetChunkModeActive(swigCPtr, aEnabled), true);
    return ret;
  }

  /// <summary>
  /// Both the chunk ID and the flag go to native code unchanged, and the status comes back as a
  /// PvResult.
  /// </summary>
  public virtual PvResult SetChunkEnable(uint aChunkID, bool aEnabled) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetChunkEnable(swigCPtr, aChunkID, aEnabled), true);
    return ret;
  }

  /// <summary>
  /// Notification carrying the destination address and port. The pending-exception check turns an
  /// error recorded during the native call into a managed exception.
  /// </summary>
  public virtual void OnOpen(string aDestIP, ushort aDestPort) {
    eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_OnOpen(swigCPtr, aDestIP, aDestPort);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards directly to native code. An override is reached only through swigDelegate23.
  /// </summary>
  public virtual void OnClose() {
    eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_OnClose(swigCPtr);
  }

  public virtual void OnStreamingStart() {
    eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_OnStreamingStart(swigCPtr);
  }

  public virtual void OnStreamingStop() {
    eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_OnStreamingStop(swigCPtr);
  }

  /// <summary>
  /// The override check picks the explicit entry point, so a base call from an override does not
  /// loop back into it. Both managed arguments are converted to native pointers through their
  /// getCPtr methods.
  /// </summary>
  public virtual void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateRegisters", swigMethodTypes26))
      eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_CreateRegistersSwigExplicitIPvStreamingChannelSource(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvRegisterFactory.getCPtr(aFactory));
    else
      eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_CreateRegisters(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvRegisterFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// Same dispatch rule as CreateRegisters, but the second argument is a GenApi factory.
  /// </summary>
  public virtual void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateGenApiFeatures", swigMethodTypes27))
      eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_CreateGenApiFeaturesSwigExplicitIPvStreamingChannelSource(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
    else
      eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_CreateGenApiFeatures(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// The payload type crosses as int, and the override check chooses the entry point as in
  /// CreateRegisters.
  /// </summary>
  public virtual bool IsPayloadTypeSupported(PvPayloadType aPayloadType) {
    return (SwigDerivedClassHasMethod("IsPayloadTypeSupported", swigMethodTypes28) ? eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_IsPayloadTypeSupportedSwigExplicitIPvStreamingChannelSource(swigCPtr, (int)aPayloadType) : eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_IsPayloadTypeSupported(swigCPtr, (int)aPayloadType));
  }

  /// <summary>
  /// Uses the override-aware dispatch, so a base call from a subclass reaches the native
  /// implementation.
  /// </summary>
  public virtual void SetMultiPartAllowed(bool aAllowed) {
    if (SwigDerivedClassHasMethod("SetMultiPartAllowed", swigMethodTypes29))
      eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetMultiPartAllowedSwigExplicitIPvStreamingChannelSource(swigCPtr, aAllowed);
    else
      eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetMultiPartAllowed(swigCPtr, aAllowed);
  }

  /// <summary>
  /// Both arguments go to native code unchanged, and the entry point is chosen by the same override
  /// check.
  /// </summary>
  public virtual void SetLargeLeaderTrailerEnabled(bool aEnabled, uint aMaxMultiPartCount) {
    if (SwigDerivedClassHasMethod("SetLargeLeaderTrailerEnabled", swigMethodTypes30))
      eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetLargeLeaderTrailerEnabledSwigExplicitIPvStreamingChannelSource(swigCPtr, aEnabled, aMaxMultiPartCount);
    else
      eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetLargeLeaderTrailerEnabled(swigCPtr, aEnabled, aMaxMultiPartCount);
  }

  /// <summary>
  /// Combines the override-aware dispatch with PvResult wrapping, like GetGevSCPSPacketSizeInfo.
  /// </summary>
  public virtual PvResult SetTestPayloadFormatMode(PvPayloadType aPayloadType) {
    PvResult ret = new PvResult((SwigDerivedClassHasMethod("SetTestPayloadFormatMode", swigMethodTypes31) ? eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetTestPayloadFormatModeSwigExplicitIPvStreamingChannelSource(swigCPtr, (int)aPayloadType) : eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_SetTestPayloadFormatMode(swigCPtr, (int)aPayloadType)), true);
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper, then connects the callbacks. The order matters
  /// because SwigDirectorConnect passes swigCPtr, which only the chained constructor sets.
  /// </summary>
  public IPvStreamingChannelSource() : this(eBUSDotNetEdgePINVOKE.new_IPvStreamingChannelSource(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Creates a delegate for each of the 32 methods only when the runtime type overrides it, then
  /// hands every slot to native code in one call. For example, a subclass that overrides only
  /// OnOpen gets swigDelegate22 set, and the other 31 slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("GetWidth", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIPvStreamingChannelSource_0(SwigDirectorMethodGetWidth);
    if (SwigDerivedClassHasMethod("GetHeight", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIPvStreamingChannelSource_1(SwigDirectorMethodGetHeight);
    if (SwigDerivedClassHasMethod("GetOffsetX", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIPvStreamingChannelSource_2(SwigDirectorMethodGetOffsetX);
    if (SwigDerivedClassHasMethod("GetOffsetY", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIPvStreamingChannelSource_3(SwigDirectorMethodGetOffsetY);
    if (SwigDerivedClassHasMethod("GetPixelType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIPvStreamingChannelSource_4(SwigDirectorMethodGetPixelType);
    if (SwigDerivedClassHasMethod("GetWidthInfo", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIPvStreamingChannelSource_5(SwigDirectorMethodGetWidthInfo);
    if (SwigDerivedClassHasMethod("GetHeightInfo", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIPvStreamingChannelSource_6(SwigDirectorMethodGetHeightInfo);
    if (SwigDerivedClassHasMethod("GetChunksSize", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIPvStreamingChannelSource_7(SwigDirectorMethodGetChunksSize);
    if (SwigDerivedClassHasMethod("GetPayloadSize", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIPvStreamingChannelSource_8(SwigDirectorMethodGetPayloadSize);
    if (SwigDerivedClassHasMethod("GetScanType", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateIPvStreamingChannelSource_9(SwigDirectorMethodGetScanType);
    if (SwigDerivedClassHasMethod("GetChunkModeActive", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateIPvStreamingChannelSource_10(SwigDirectorMethodGetChunkModeActive);
    if (SwigDerivedClassHasMethod("GetChunkEnable", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateIPvStreamingChannelSource_11(SwigDirectorMethodGetChunkEnable);
    if (SwigDerivedClassHasMethod("GetSupportedPixelType", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateIPvStreamingChannelSource_12(SwigDirectorMethodGetSupportedPixelType);
    if (SwigDerivedClassHasMethod("GetSupportedChunk", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateIPvStreamingChannelSource_13(SwigDirectorMethodGetSupportedChunk);
    if (SwigDerivedClassHasMethod("GetGevSCPSPacketSizeInfo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateIPvStreamingChannelSource_14(SwigDirectorMethodGetGevSCPSPacketSizeInfo);
    if (SwigDerivedClassHasMethod("SetWidth", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateIPvStreamingChannelSource_15(SwigDirectorMethodSetWidth);
    if (SwigDerivedClassHasMethod("SetHeight", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateIPvStreamingChannelSource_16(SwigDirectorMethodSetHeight);
    if (SwigDerivedClassHasMethod("SetOffsetX", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateIPvStreamingChannelSource_17(SwigDirectorMethodSetOffsetX);
    if (SwigDerivedClassHasMethod("SetOffsetY", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateIPvStreamingChannelSource_18(SwigDirectorMethodSetOffsetY);
    if (SwigDerivedClassHasMethod("SetPixelType", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateIPvStreamingChannelSource_19(SwigDirectorMethodSetPixelType);
    if (SwigDerivedClassHasMethod("SetChunkModeActive", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateIPvStreamingChannelSource_20(SwigDirectorMethodSetChunkModeActive);
    if (SwigDerivedClassHasMethod("SetChunkEnable", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateIPvStreamingChannelSource_21(SwigDirectorMethodSetChunkEnable);
    if (SwigDerivedClassHasMethod("OnOpen", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateIPvStreamingChannelSource_22(SwigDirectorMethodOnOpen);
    if (SwigDerivedClassHasMethod("OnClose", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateIPvStreamingChannelSource_23(SwigDirectorMethodOnClose);
    if (SwigDerivedClassHasMethod("OnStreamingStart", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateIPvStreamingChannelSource_24(SwigDirectorMethodOnStreamingStart);
    if (SwigDerivedClassHasMethod("OnStreamingStop", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateIPvStreamingChannelSource_25(SwigDirectorMethodOnStreamingStop);
    if (SwigDerivedClassHasMethod("CreateRegisters", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateIPvStreamingChannelSource_26(SwigDirectorMethodCreateRegisters);
    if (SwigDerivedClassHasMethod("CreateGenApiFeatures", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateIPvStreamingChannelSource_27(SwigDirectorMethodCreateGenApiFeatures);
    if (SwigDerivedClassHasMethod("IsPayloadTypeSupported", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateIPvStreamingChannelSource_28(SwigDirectorMethodIsPayloadTypeSupported);
    if (SwigDerivedClassHasMethod("SetMultiPartAllowed", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateIPvStreamingChannelSource_29(SwigDirectorMethodSetMultiPartAllowed);
    if (SwigDerivedClassHasMethod("SetLargeLeaderTrailerEnabled", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateIPvStreamingChannelSource_30(SwigDirectorMethodSetLargeLeaderTrailerEnabled);
    if (SwigDerivedClassHasMethod("SetTestPayloadFormatMode", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateIPvStreamingChannelSource_31(SwigDirectorMethodSetTestPayloadFormatMode);
    // The arguments must stay in delegate order 0 to 31, matching the native registration
    // signature.
    eBUSDotNetEdgePINVOKE.IPvStreamingChannelSource_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a method with exactly the given parameter types. It
  /// scans public and non-public instance methods by name and skips overloads whose parameter count
  /// or types differ. A match counts only if it is virtual, declared in a subclass, and has its
  /// base definition declared in another type. That rules out the base class itself and methods
  /// redeclared with new virtual.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    foreach (System.Reflection.MethodInfo methodInfo in GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      // DeclaringType is checked for null here because the final condition dereferences it.
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types are compared for exact equality. Out parameters must therefore appear as by-ref
        // types such as uint&, and a signature array that drifts from the declaration leaves an
        // override undetected.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // For a subclass Cam that overrides GetWidth(), DeclaringType is Cam, Cam is a subclass, and
      // the base definition is declared in IPvStreamingChannelSource, so the result is true. On a
      // plain IPvStreamingChannelSource, IsSubclassOf of the type itself is false.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IPvStreamingChannelSource)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// The forwarders below are the methods native code calls. Each one converts the arguments, calls
  /// the virtual method so the override runs, and converts the result back.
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
  /// The enum is returned to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodGetPixelType() {
    return (int)GetPixelType();
  }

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

  /// <summary>
  /// Same enum-to-int conversion as SwigDirectorMethodGetPixelType.
  /// </summary>
  private int SwigDirectorMethodGetScanType() {
    return (int)GetScanType();
  }

  private bool SwigDirectorMethodGetChunkModeActive() {
    return GetChunkModeActive();
  }

  /// <summary>
  /// Passes the chunk ID through and returns the override's answer unchanged.
  /// </summary>
  private bool SwigDirectorMethodGetChunkEnable(uint aChunkID) {
    return GetChunkEnable(aChunkID);
  }

  /// <summary>
  /// Starts from (PvPixelType)0 so the out int is defined even if the override throws before
  /// assigning it. The finally block always writes it back.
  /// </summary>
  private IntPtr SwigDirectorMethodGetSupportedPixelType(int aIndex, out int aPixelType) {
    PvPixelType aPixelType_ = (PvPixelType)0;
    try {
      
      // Only the native pointer behind the returned PvResult goes back to native code.
      HandleRef swigRetValue = PvResult.getCPtr(GetSupportedPixelType(aIndex, out aPixelType_));
      return swigRetValue.Handle;
    } finally {
      aPixelType = (int)aPixelType_;
    }
  }

  /// <summary>
  /// aName points to a slot that receives a native string pointer. After the override runs, the
  /// name is wrapped in a new PvString, and that object's pointer is copied into the slot as one
  /// 64-bit value. Because the copy sits in finally, the slot is written even when the override
  /// throws.
  /// </summary>
  unsafe private IntPtr SwigDirectorMethodGetSupportedChunk(int aIndex, out uint aID, IntPtr aName) {
    string aName_ = string.Empty;
    try {
      
      HandleRef swigRetValue = PvResult.getCPtr(GetSupportedChunk(aIndex, out aID, out aName_));
      return swigRetValue.Handle;
    } finally {
      PvString aName__ = new PvString(aName_);
      Marshal.Copy(new long[] {PvString.getCPtr(aName__).Handle.ToInt64()}, 0, aName, 1);
    }
  }

  /// <summary>
  /// The override fills aMax directly, and its PvResult is returned as a native pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodGetGevSCPSPacketSizeInfo(out uint aMax) {
    HandleRef swigRetValue = PvResult.getCPtr(GetGevSCPSPacketSizeInfo(out aMax));
    return swigRetValue.Handle;
  }

  /// <summary>
  /// Like the other setter forwarders, this returns the native pointer of the override's PvResult.
  /// </summary>
  private IntPtr SwigDirectorMethodSetWidth(uint aWidth) {
    HandleRef swigRetValue = PvResult.getCPtr(SetWidth(aWidth));
    return swigRetValue.Handle;
  }

  private IntPtr SwigDirectorMethodSetHeight(uint aHeight) {
    HandleRef swigRetValue = PvResult.getCPtr(SetHeight(aHeight));
    return swigRetValue.Handle;
  }

  private IntPtr SwigDirectorMethodSetOffsetX(uint aOffsetX) {
    HandleRef swigRetValue = PvResult.getCPtr(SetOffsetX(aOffsetX));
    return swigRetValue.Handle;
  }

  private IntPtr SwigDirectorMethodSetOffsetY(uint aOffsetY) {
    HandleRef swigRetValue = PvResult.getCPtr(SetOffsetY(aOffsetY));
    return swigRetValue.Handle;
  }

  /// <summary>
  /// The int from native code is cast back to the enum before the override sees it.
  /// </summary>
  private IntPtr SwigDirectorMethodSetPixelType(int aPixelType) {
    HandleRef swigRetValue = PvResult.getCPtr(SetPixelType((PvPixelType)aPixelType));
    return swigRetValue.Handle;
  }

  private IntPtr SwigDirectorMethodSetChunkModeActive(bool aEnabled) {
    HandleRef swigRetValue = PvResult.getCPtr(SetChunkModeActive(aEnabled));
    return swigRetValue.Handle;
  }

  private IntPtr SwigDirectorMethodSetChunkEnable(uint aChunkID, bool aEnabled) {
    HandleRef swigRetValue = PvResult.getCPtr(SetChunkEnable(aChunkID, aEnabled));
    return swigRetValue.Handle;
  }

  /// <summary>
  /// The LPWStr attribute makes native code pass a wide-character string, which arrives here as a
  /// managed string.
  /// </summary>
  private void SwigDirectorMethodOnOpen([MarshalAs(UnmanagedType.LPWStr)] string aDestIP, ushort aDestPort) {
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

  private void SwigDirectorMethodCreateRegisters(IntPtr aRegisterMap, IntPtr aFactory) {
    // A zero pointer becomes null. Otherwise the wrapper is built with false as its second
    // constructor argument, the position where this class's own constructor takes cMemoryOwn.
    IPvRegisterMap aRegisterMap_ = aRegisterMap == global::System.IntPtr.Zero ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvRegisterFactory aFactory_ = aFactory == global::System.IntPtr.Zero ? null : new IPvRegisterFactory(aFactory, false);
    CreateRegisters(aRegisterMap_, aFactory_);
  }

  /// <summary>
  /// Same null mapping and wrapping as SwigDirectorMethodCreateRegisters, with a GenApi factory in
  /// place of the register factory.
  /// </summary>
  private void SwigDirectorMethodCreateGenApiFeatures(IntPtr aRegisterMap, IntPtr aFactory) {
    IPvRegisterMap aRegisterMap_ = aRegisterMap == global::System.IntPtr.Zero ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvGenApiFactory aFactory_ = aFactory == global::System.IntPtr.Zero ? null : new IPvGenApiFactory(aFactory, false);
    CreateGenApiFeatures(aRegisterMap_, aFactory_);
  }

  /// <summary>
  /// The int is cast back to the enum, and the bool result goes straight to native code.
  /// </summary>
  private bool SwigDirectorMethodIsPayloadTypeSupported(int aPayloadType) {
    return IsPayloadTypeSupported((PvPayloadType)aPayloadType);
  }

  private void SwigDirectorMethodSetMultiPartAllowed(bool aAllowed) {
    SetMultiPartAllowed(aAllowed);
  }

  /// <summary>
  /// Both arguments pass through unchanged to the virtual method.
  /// </summary>
  private void SwigDirectorMethodSetLargeLeaderTrailerEnabled(bool aEnabled, uint aMaxMultiPartCount) {
    SetLargeLeaderTrailerEnabled(aEnabled, aMaxMultiPartCount);
  }

  /// <summary>
  /// Enum in, PvResult pointer out, as in SwigDirectorMethodSetPixelType.
  /// </summary>
  private IntPtr SwigDirectorMethodSetTestPayloadFormatMode(int aPayloadType) {
    HandleRef swigRetValue = PvResult.getCPtr(SetTestPayloadFormatMode((PvPayloadType)aPayloadType));
    return swigRetValue.Handle;
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, with array N matching delegate N. An
  /// empty array stands for a parameterless method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  /// <summary>
  /// Out parameters are listed as by-ref types, because reflection reports an out uint as
  /// uint&amp;.
  /// </summary>
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// The out enum is PvPixelType&amp;, not int&amp;, because this must match the managed method
  /// rather than the callback.
  /// </summary>
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(int), typeof(PvPixelType).MakeByRefType() };
  /// <summary>
  /// The out string is matched as string&amp;, even though the native callback receives a pointer
  /// slot.
  /// </summary>
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(int), typeof(uint).MakeByRefType(), typeof(string).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(PvPixelType) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(uint), typeof(bool) };
  /// <summary>
  /// OnOpen is matched with a plain string. The wide-string marshaling applies only to the
  /// delegate.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  };
  /// <summary>
  /// Registry types are matched exactly, so an override declared with a different parameter type
  /// would not count.
  /// </summary>
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(IPvRegisterMap), typeof(IPvRegisterFactory) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(IPvRegisterMap), typeof(IPvGenApiFactory) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(PvPayloadType) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(bool), typeof(uint) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(PvPayloadType) };

  // Reference stack used to keep reference to buffers associated with this source.
  private System.Collections.Generic.List<PvBuffer> PvBufferReferenceList 
      = new System.Collections.Generic.List<PvBuffer>();
}
