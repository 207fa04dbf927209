/*
 * Wraps a native GenDC-capable software streaming channel source so managed code can both call it
 * and extend it by subclassing. Each public method forwards to eBUSDotNetEdgePINVOKE with the
 * native pointer held in swigCPtr. Raw pointers and ints that come back are turned into PvResult,
 * PvBuffer and enum values. When built through the public constructor, the object hands native
 * code one delegate for each overridable method that a derived class actually overrides, so native
 * callbacks reach those overrides through the private SwigDirectorMethod adapters. Ownership of
 * the native object is tracked by swigCMemOwn and ends in Dispose, the finalizer or swigRelease.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

/// <summary>
/// Implements three native interface views, each with its own explicit GetInterfaceCPtr, plus
/// IDisposable for releasing an owned native object.
/// </summary>
public class IPvSWStreamingChannelSourceGenDC : IPvSWStreamingChannelSourceGenDCSwigInterface, IPvSWStreamingChannelSourceSwigInterface, IPvStreamingChannelSourceSwigInterface, IDisposable {
  /// <summary>
  /// Native object pointer wrapped in a HandleRef so this wrapper stays reachable while a P/Invoke
  /// call that uses it is running. Dispose replaces it with a zero handle, and every forwarding
  /// method then passes that zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. The public constructor sets it true, the
  /// internal constructor takes it from its caller, and swigRelease clears it to hand ownership to
  /// someone else.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// One delegate field per overridable native method, and the index N matches swigMethodTypesN and
  /// the delegate type _N. SwigDirectorConnect fills only the fields for overridden methods; the
  /// rest stay null. Keeping them in fields keeps each delegate reachable as long as this object
  /// is, because native code holds function pointers to them and a collected delegate would leave
  /// those pointers invalid.
  /// </summary>
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_0 swigDelegate0;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_1 swigDelegate1;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_2 swigDelegate2;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_3 swigDelegate3;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_4 swigDelegate4;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_5 swigDelegate5;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_6 swigDelegate6;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_7 swigDelegate7;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_8 swigDelegate8;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_9 swigDelegate9;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_10 swigDelegate10;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_11 swigDelegate11;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_12 swigDelegate12;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_13 swigDelegate13;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_14 swigDelegate14;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_15 swigDelegate15;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_16 swigDelegate16;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_17 swigDelegate17;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_18 swigDelegate18;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_19 swigDelegate19;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_20 swigDelegate20;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_21 swigDelegate21;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_22 swigDelegate22;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_23 swigDelegate23;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_24 swigDelegate24;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_25 swigDelegate25;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_26 swigDelegate26;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_27 swigDelegate27;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_28 swigDelegate28;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_29 swigDelegate29;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_30 swigDelegate30;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_31 swigDelegate31;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_32 swigDelegate32;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_33 swigDelegate33;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_34 swigDelegate34;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_35 swigDelegate35;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_36 swigDelegate36;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_37 swigDelegate37;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_38 swigDelegate38;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_39 swigDelegate39;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_40 swigDelegate40;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_41 swigDelegate41;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_42 swigDelegate42;
  private SwigDelegateIPvSWStreamingChannelSourceGenDC_43 swigDelegate43;


  /// <summary>
  /// Holds managed PvBuffer wrappers passed out by SwigDirectorMethodAllocBuffer, so they stay
  /// reachable for as long as this object is.
  /// </summary>
  private List<PvBuffer> PvBufferReferenceList = new List<PvBuffer>();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. This
  /// constructor does not call SwigDirectorConnect, so no delegates are registered for wrappers
  /// created this way.
  /// </summary>
  internal IPvSWStreamingChannelSourceGenDC(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this object must be passed to a native call: a null wrapper becomes a zero pointer
  /// instead of a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(IPvSWStreamingChannelSourceGenDC obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws when this wrapper does not own
  /// the object. Otherwise it clears swigCMemOwn before calling Dispose, so Dispose only zeroes the
  /// handle and does not delete, and it returns the pointer captured beforehand. A null argument
  /// yields a zero handle, and the released wrapper is unusable afterwards.
  /// </summary>
  internal static HandleRef swigRelease(IPvSWStreamingChannelSourceGenDC obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose; otherwise Dispose would delete the native object that is being
      // handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, and still deletes an owned native object.
  /// </summary>
  ~IPvSWStreamingChannelSourceGenDC() {
    Dispose(false);
  }

  /// <summary>
  /// Dispose(true) does the release; SuppressFinalize then skips the finalizer, which would only
  /// find a zero handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this stops two threads from both deleting the object. The method is idempotent:
  /// after the first run the handle is zero, so later calls do nothing. The disposing flag is not
  /// read, so the finalizer and Dispose do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a re-entrant call on the same thread (the lock allows
          // it) cannot delete a second time.
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvSWStreamingChannelSourceGenDC(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so the wrapper no longer refers to the
        // native object at all.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hidden from editor completion. It asks the native side for this object's pointer as that
  /// interface's native type, through an entry point specific to the interface rather than by
  /// reusing swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef IPvSWStreamingChannelSourceGenDCSwigInterface.GetInterfaceCPtr() {
    // HandleRef(this, ...) keeps this wrapper alive while the returned handle is used.
    return new HandleRef(this, eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_IPvSWStreamingChannelSourceGenDCSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef IPvSWStreamingChannelSourceSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef IPvStreamingChannelSourceSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Appends to PvBufferReferenceList and returns the same buffer, so it can wrap a call inline.
  /// Nulls and repeated buffers are appended as given.
  /// </summary>
  internal PvBuffer addReference(PvBuffer aBuffer)
  {
    PvBufferReferenceList.Add(aBuffer);
    return aBuffer;
  }

  /// <summary>
  /// Only the manager's native pointer is passed on; this wrapper does not store the managed
  /// IPvGenDCManager object.
  /// </summary>
  public virtual void AssignGenDCManager(IPvGenDCManager aManager) {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_AssignGenDCManager(swigCPtr, IPvGenDCManager.getCPtr(aManager));
  }

  public virtual void SetupGenDCContainer() {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetupGenDCContainer(swigCPtr);
  }

  public virtual bool GetGenDCStreamingMode() {
    return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetGenDCStreamingMode(swigCPtr);
  }

  /// <summary>
  /// The native result pointer is wrapped in a PvResult with the flag true, the same form used by
  /// every PvResult-returning method in this class.
  /// </summary>
  public virtual PvResult SetGenDCStreamingMode(bool aEnabled) {
    return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetGenDCStreamingMode(swigCPtr, aEnabled), true);
  }

  /// <summary>
  /// Reads and writes the native member directly rather than going through a method.
  /// </summary>
  protected IPvGenDCManager mGDCManager {
    set {
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_mGDCManager_set(swigCPtr, IPvGenDCManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_mGDCManager_get(swigCPtr);
      // The getter builds a new wrapper, with ownership flag false, on every read, so two reads
      // give distinct objects for the same native manager; a zero pointer gives null.
      return (cPtr == IntPtr.Zero) ? null : new IPvGenDCManager(cPtr, false);
    }
  }

  public virtual PvBuffer AllocBuffer() {
    IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_AllocBuffer(swigCPtr);
    // Built with ownership flag false, like every PvBuffer wrapper created in this class; a zero
    // pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new PvBuffer(cPtr, false);
  }

  public virtual void FreeBuffer(PvBuffer aBuffer) {
    // Only the native handle of aBuffer is passed on.
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_FreeBuffer(swigCPtr, PvBuffer.getCPtr(aBuffer).Handle);
  }

  public virtual PvResult GetTxNumBuffersToUse(out uint aNumBuffer) {
    // aNumBuffer is written directly by the native call; nothing is assigned here first.
    return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetTxNumBuffersToUse(swigCPtr, out aNumBuffer), true);
  }

  public virtual PvResult QueueBuffer(PvBuffer aBuffer) {
    return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_QueueBuffer(swigCPtr, PvBuffer.getCPtr(aBuffer).Handle), true);
  }

  /// <summary>
  /// Note the negated test. When a derived class overrides PreQueueBufferProc, the call goes to the
  /// SwigExplicit entry point, which runs the native implementation of this class rather than
  /// dispatching back to the managed override; a derived override that calls base therefore reaches
  /// the native code. Without an override, the plain entry is used. The reflection check runs again
  /// on every call.
  /// </summary>
  public virtual bool PreQueueBufferProc() {
    if (!SwigDerivedClassHasMethod("PreQueueBufferProc", swigMethodTypes36))
      return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_PreQueueBufferProc(swigCPtr);
    else
      return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_PreQueueBufferProcSwigExplicitIPvSWStreamingChannelSourceGenDC(swigCPtr);
  }

  /// <summary>
  /// Same routing as PreQueueBufferProc, with the condition written the other way round.
  /// </summary>
  public virtual void PostRetrieveBufferProc() {
    if (SwigDerivedClassHasMethod("PostRetrieveBufferProc", swigMethodTypes37))
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_PostRetrieveBufferProcSwigExplicitIPvSWStreamingChannelSourceGenDC(swigCPtr);
    else
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_PostRetrieveBufferProc(swigCPtr);
  }

  /// <summary>
  /// cPtr starts at zero, so if the native call does not set it, the result is a null buffer.
  /// </summary>
  public virtual PvResult RetrieveBuffer(out PvBuffer aBuffer) {
    IntPtr cPtr = IntPtr.Zero;
    try
    {
      return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_RetrieveBuffer(swigCPtr, out cPtr), true);
    }
    finally
    {
      // The finally block assigns aBuffer even if building the PvResult throws, so the out
      // parameter is always set: null for a zero pointer, otherwise a PvBuffer with ownership flag
      // false.
      aBuffer = (cPtr == IntPtr.Zero) ? null : new PvBuffer(cPtr, false);
    }
  }

  public virtual void AbortQueuedBuffers() {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_AbortQueuedBuffers(swigCPtr);
  }

  /// <summary>
  /// The geometry, format and chunk getters below forward straight to native, without the override
  /// check that PreQueueBufferProc uses.
  /// </summary>
  public virtual uint GetWidth() {
    return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetWidth(swigCPtr);
  }

  public virtual uint GetHeight() {
    return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetHeight(swigCPtr);
  }

  public virtual uint GetOffsetX() {
    return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetOffsetX(swigCPtr);
  }

  public virtual uint GetOffsetY() {
    return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetOffsetY(swigCPtr);
  }

  public virtual PvPixelType GetPixelType() {
    // The native int is cast to PvPixelType without a range check; a value that matches no named
    // member stays as an unnamed enum value.
    return (PvPixelType)eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetPixelType(swigCPtr);
  }

  /// <summary>
  /// All three outputs are written by the native call; no defaults are set here.
  /// </summary>
  public virtual void GetWidthInfo(out uint aMin, out uint aMax, out uint aInc) {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetWidthInfo(swigCPtr, out aMin, out aMax, out aInc);
  }

  public virtual void GetHeightInfo(out uint aMin, out uint aMax, out uint aInc) {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetHeightInfo(swigCPtr, out aMin, out aMax, out aInc);
  }

  public virtual uint GetChunksSize() {
    return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetChunksSize(swigCPtr);
  }

  public virtual uint GetPayloadSize() {
    return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetPayloadSize(swigCPtr);
  }

  public virtual PvScanType GetScanType() {
    return (PvScanType)eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetScanType(swigCPtr);
  }

  public virtual bool GetChunkModeActive() {
    return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetChunkModeActive(swigCPtr);
  }

  public virtual bool GetChunkEnable(uint aChunkID) {
    return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetChunkEnable(swigCPtr, aChunkID);
  }

  public virtual PvResult GetSupportedPixelType(int aIndex, out PvPixelType aPixelType) {
    // Native returns the pixel type as an int. It starts at 0, so if the native call does not
    // write it, aPixelType ends up as (PvPixelType)0.
    int cPtr = 0;
    try
    {
      return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetSupportedPixelType(swigCPtr, aIndex, out cPtr), true);
    }
    finally
    {
      // Runs even if building the PvResult throws, so aPixelType is always assigned.
      aPixelType = (PvPixelType)cPtr;
    }
  }

  public virtual PvResult GetSupportedChunk(int aIndex, out uint aID, out string aName) {
    // Native writes the chunk name into this new PvString; aID is written by the native call
    // directly.
    PvString pvString = new PvString();
    try
    {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetSupportedChunk(swigCPtr, aIndex, out aID, PvString.getCPtr(pvString)), true);
      // Rethrows a managed exception stored while the native call was running, instead of
      // returning its PvResult.
      if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
	  return ret;
    }
    finally
    {
      // Runs on both the return and the throw paths, so aName is always set from the PvString's
      // text.
      aName = pvString.Unicode;
    }
  }

  public virtual PvResult GetGevSCPSPacketSizeInfo(out uint aMax) {
    // Picks the SwigExplicit entry when a derived class overrides the method, as
    // PreQueueBufferProc does, then wraps the pointer in a PvResult.
    IntPtr cPtr = SwigDerivedClassHasMethod("GetGevSCPSPacketSizeInfo", swigMethodTypes14) ? eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetGevSCPSPacketSizeInfoSwigExplicitIPvSWStreamingChannelSourceGenDC(swigCPtr, out aMax) : eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_GetGevSCPSPacketSizeInfo(swigCPtr, out aMax);
    return new PvResult(cPtr, true);
  }

  /// <summary>
  /// The setters pass the value on unchanged; no check against GetWidthInfo or GetHeightInfo ranges
  /// happens here, so any rejection comes back in the PvResult.
  /// </summary>
  public virtual PvResult SetWidth(uint aWidth) {
    return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetWidth(swigCPtr, aWidth), true);
  }

  public virtual PvResult SetHeight(uint aHeight) {
    return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetHeight(swigCPtr, aHeight), true);
  }

  public virtual PvResult SetOffsetX(uint aOffsetX) {
    return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetOffsetX(swigCPtr, aOffsetX), true);
  }

  public virtual PvResult SetOffsetY(uint aOffsetY) {
    return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetOffsetY(swigCPtr, aOffsetY), true);
  }

  public virtual PvResult SetPixelType(PvPixelType aPixelType) {
    // The enum is sent to native as its int value.
    return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetPixelType(swigCPtr, (int)aPixelType), true);
  }

  public virtual PvResult SetChunkModeActive(bool aEnabled) {
    return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetChunkModeActive(swigCPtr, aEnabled), true);
  }

  public virtual PvResult SetChunkEnable(uint aChunkID, bool aEnabled) {
    return new PvResult(eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetChunkEnable(swigCPtr, aChunkID, aEnabled), true);
  }

  /// <summary>
  /// aDestIP is marshalled as a string argument to native.
  /// </summary>
  public virtual void OnOpen(string aDestIP, ushort aDestPort) {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_OnOpen(swigCPtr, aDestIP, aDestPort);
    // Rethrows any managed exception stored while the native call ran, so OnOpen fails instead of
    // returning normally.
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnClose() {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_OnClose(swigCPtr);
  }

  public virtual void OnStreamingStart() {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_OnStreamingStart(swigCPtr);
  }

  public virtual void OnStreamingStop() {
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_OnStreamingStop(swigCPtr);
  }

  /// <summary>
  /// Uses the SwigExplicit native entry when a derived class overrides CreateRegisters, otherwise
  /// the plain one. Both pass the map and factory as native pointers.
  /// </summary>
  public virtual void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateRegisters", swigMethodTypes26))
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_CreateRegistersSwigExplicitIPvSWStreamingChannelSourceGenDC(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvRegisterFactory.getCPtr(aFactory));
    else
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_CreateRegisters(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvRegisterFactory.getCPtr(aFactory));
  }

  public virtual void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateGenApiFeatures", swigMethodTypes27))
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_CreateGenApiFeaturesSwigExplicitIPvSWStreamingChannelSourceGenDC(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
    else
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_CreateGenApiFeatures(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// Negated test, as in PreQueueBufferProc: the plain entry runs when there is no override.
  /// </summary>
  public virtual bool IsPayloadTypeSupported(PvPayloadType aPayloadType) {
    if (!SwigDerivedClassHasMethod("IsPayloadTypeSupported", swigMethodTypes28))
      return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_IsPayloadTypeSupported(swigCPtr, (int)aPayloadType);
    else
      return eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_IsPayloadTypeSupportedSwigExplicitIPvSWStreamingChannelSourceGenDC(swigCPtr, (int)aPayloadType);
  }

  public virtual void SetMultiPartAllowed(bool aAllowed) {
    if (SwigDerivedClassHasMethod("SetMultiPartAllowed", swigMethodTypes29))
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetMultiPartAllowedSwigExplicitIPvSWStreamingChannelSourceGenDC(swigCPtr, aAllowed);
    else
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetMultiPartAllowed(swigCPtr, aAllowed);
  }

  public virtual void SetLargeLeaderTrailerEnabled(bool aEnabled, uint aMaxMultiPartCount) {
    if (SwigDerivedClassHasMethod("SetLargeLeaderTrailerEnabled", swigMethodTypes30))
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetLargeLeaderTrailerEnabledSwigExplicitIPvSWStreamingChannelSourceGenDC(swigCPtr, aEnabled, aMaxMultiPartCount);
    else
      eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetLargeLeaderTrailerEnabled(swigCPtr, aEnabled, aMaxMultiPartCount);
  }

  public virtual PvResult SetTestPayloadFormatMode(PvPayloadType aPayloadType) {
    IntPtr cPtr = SwigDerivedClassHasMethod("SetTestPayloadFormatMode", swigMethodTypes31) ? eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetTestPayloadFormatModeSwigExplicitIPvSWStreamingChannelSourceGenDC(swigCPtr, (int)aPayloadType) : eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_SetTestPayloadFormatMode(swigCPtr, (int)aPayloadType);
    return new PvResult(cPtr, true);
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then connects callbacks. The order matters:
  /// SwigDirectorConnect reads swigCPtr, which the chained constructor sets.
  /// </summary>
  public IPvSWStreamingChannelSourceGenDC() : this(eBUSDotNetEdgePINVOKE.new_IPvSWStreamingChannelSourceGenDC(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// For each overridable method, it asks SwigDerivedClassHasMethod whether the runtime type
  /// overrides it, and only then creates a delegate to the matching adapter. All 44 fields, null or
  /// not, are then passed to native in index order. Example: a subclass that overrides only
  /// GetWidth and QueueBuffer gets swigDelegate0 and swigDelegate35 set, and the other 42 are
  /// passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("GetWidth", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_0(SwigDirectorMethodGetWidth);
    if (SwigDerivedClassHasMethod("GetHeight", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_1(SwigDirectorMethodGetHeight);
    if (SwigDerivedClassHasMethod("GetOffsetX", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_2(SwigDirectorMethodGetOffsetX);
    if (SwigDerivedClassHasMethod("GetOffsetY", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_3(SwigDirectorMethodGetOffsetY);
    if (SwigDerivedClassHasMethod("GetPixelType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_4(SwigDirectorMethodGetPixelType);
    if (SwigDerivedClassHasMethod("GetWidthInfo", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_5(SwigDirectorMethodGetWidthInfo);
    if (SwigDerivedClassHasMethod("GetHeightInfo", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_6(SwigDirectorMethodGetHeightInfo);
    if (SwigDerivedClassHasMethod("GetChunksSize", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_7(SwigDirectorMethodGetChunksSize);
    if (SwigDerivedClassHasMethod("GetPayloadSize", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_8(SwigDirectorMethodGetPayloadSize);
    if (SwigDerivedClassHasMethod("GetScanType", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_9(SwigDirectorMethodGetScanType);
    if (SwigDerivedClassHasMethod("GetChunkModeActive", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_10(SwigDirectorMethodGetChunkModeActive);
    if (SwigDerivedClassHasMethod("GetChunkEnable", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_11(SwigDirectorMethodGetChunkEnable);
    if (SwigDerivedClassHasMethod("GetSupportedPixelType", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_12(SwigDirectorMethodGetSupportedPixelType);
    if (SwigDerivedClassHasMethod("GetSupportedChunk", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_13(SwigDirectorMethodGetSupportedChunk);
    if (SwigDerivedClassHasMethod("GetGevSCPSPacketSizeInfo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_14(SwigDirectorMethodGetGevSCPSPacketSizeInfo);
    if (SwigDerivedClassHasMethod("SetWidth", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_15(SwigDirectorMethodSetWidth);
    if (SwigDerivedClassHasMethod("SetHeight", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_16(SwigDirectorMethodSetHeight);
    if (SwigDerivedClassHasMethod("SetOffsetX", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_17(SwigDirectorMethodSetOffsetX);
    if (SwigDerivedClassHasMethod("SetOffsetY", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_18(SwigDirectorMethodSetOffsetY);
    if (SwigDerivedClassHasMethod("SetPixelType", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_19(SwigDirectorMethodSetPixelType);
    if (SwigDerivedClassHasMethod("SetChunkModeActive", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_20(SwigDirectorMethodSetChunkModeActive);
    if (SwigDerivedClassHasMethod("SetChunkEnable", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_21(SwigDirectorMethodSetChunkEnable);
    if (SwigDerivedClassHasMethod("OnOpen", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_22(SwigDirectorMethodOnOpen);
    if (SwigDerivedClassHasMethod("OnClose", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_23(SwigDirectorMethodOnClose);
    if (SwigDerivedClassHasMethod("OnStreamingStart", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_24(SwigDirectorMethodOnStreamingStart);
    if (SwigDerivedClassHasMethod("OnStreamingStop", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_25(SwigDirectorMethodOnStreamingStop);
    if (SwigDerivedClassHasMethod("CreateRegisters", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_26(SwigDirectorMethodCreateRegisters);
    if (SwigDerivedClassHasMethod("CreateGenApiFeatures", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_27(SwigDirectorMethodCreateGenApiFeatures);
    if (SwigDerivedClassHasMethod("IsPayloadTypeSupported", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_28(SwigDirectorMethodIsPayloadTypeSupported);
    if (SwigDerivedClassHasMethod("SetMultiPartAllowed", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_29(SwigDirectorMethodSetMultiPartAllowed);
    if (SwigDerivedClassHasMethod("SetLargeLeaderTrailerEnabled", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_30(SwigDirectorMethodSetLargeLeaderTrailerEnabled);
    if (SwigDerivedClassHasMethod("SetTestPayloadFormatMode", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_31(SwigDirectorMethodSetTestPayloadFormatMode);
    if (SwigDerivedClassHasMethod("AllocBuffer", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_32(SwigDirectorMethodAllocBuffer);
    if (SwigDerivedClassHasMethod("FreeBuffer", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_33(SwigDirectorMethodFreeBuffer);
    if (SwigDerivedClassHasMethod("GetTxNumBuffersToUse", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_34(SwigDirectorMethodGetTxNumBuffersToUse);
    if (SwigDerivedClassHasMethod("QueueBuffer", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_35(SwigDirectorMethodQueueBuffer);
    if (SwigDerivedClassHasMethod("PreQueueBufferProc", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_36(SwigDirectorMethodPreQueueBufferProc);
    if (SwigDerivedClassHasMethod("PostRetrieveBufferProc", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_37(SwigDirectorMethodPostRetrieveBufferProc);
    if (SwigDerivedClassHasMethod("RetrieveBuffer", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_38(SwigDirectorMethodRetrieveBuffer);
    if (SwigDerivedClassHasMethod("AbortQueuedBuffers", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_39(SwigDirectorMethodAbortQueuedBuffers);
    if (SwigDerivedClassHasMethod("AssignGenDCManager", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_40(SwigDirectorMethodAssignGenDCManager);
    if (SwigDerivedClassHasMethod("SetupGenDCContainer", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_41(SwigDirectorMethodSetupGenDCContainer);
    if (SwigDerivedClassHasMethod("GetGenDCStreamingMode", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_42(SwigDirectorMethodGetGenDCStreamingMode);
    if (SwigDerivedClassHasMethod("SetGenDCStreamingMode", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateIPvSWStreamingChannelSourceGenDC_43(SwigDirectorMethodSetGenDCStreamingMode);
    // Argument order must match the delegate indices 0 to 43; moving one would bind a native
    // callback to the wrong adapter.
    eBUSDotNetEdgePINVOKE.IPvSWStreamingChannelSourceGenDC_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43);
  }

  /// <summary>
  /// Reflection test for a real override of methodName whose parameter types equal methodTypes
  /// exactly, with out parameters given as by-ref types. It fetches every public and non-public
  /// instance method of the runtime type on each call, with no caching.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips methods with no declaring type or with a different name.
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      // A different parameter count rules out the candidate before types are compared.
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        // Exact type equality is required, so a parameter typed as a base or derived class of the
        // expected type counts as a mismatch.
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // Accepts only a virtual method declared in a subclass whose base definition is declared
      // elsewhere, which is an override. Example: class S derives from this class and overrides
      // GetWidth(); DeclaringType is S, S is a subclass, and the base definition is declared in
      // this class, so the result is true. This class's own GetWidth fails the subclass test, and
      // a new virtual GetWidth declared in S is its own base definition, so both give false.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IPvSWStreamingChannelSourceGenDC)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Adapters that native code calls through the delegates. Each converts the native-side types
  /// (ints for enums, IntPtr for objects and PvResult) and calls the virtual method, so the derived
  /// override runs.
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

  private int SwigDirectorMethodGetPixelType() {
    // The enum goes back to native as its int value.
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

  private int SwigDirectorMethodGetScanType() {
    return (int)GetScanType();
  }

  private bool SwigDirectorMethodGetChunkModeActive() {
    return GetChunkModeActive();
  }

  private bool SwigDirectorMethodGetChunkEnable(uint aChunkID) {
    return GetChunkEnable(aChunkID);
  }

  /// <summary>
  /// The temporary starts at 0 and is copied out in finally, so aPixelType is set even if the
  /// override throws.
  /// </summary>
  private IntPtr SwigDirectorMethodGetSupportedPixelType(int aIndex, out int aPixelType) {
    PvPixelType tmpaPixelType = 0;
    try {
      // Native receives the PvResult as its raw handle rather than as a wrapper.
      return PvResult.getCPtr(GetSupportedPixelType(aIndex, out tmpaPixelType)).Handle;
    } finally {
      aPixelType = (int)tmpaPixelType;
    }
  }

  /// <summary>
  /// aName is the address of native storage for a string pointer. tmpaName starts as string.Empty,
  /// so something is still written if the override throws before setting the name.
  /// </summary>
  private unsafe IntPtr SwigDirectorMethodGetSupportedChunk(int aIndex, out uint aID, IntPtr aName) {
    string tmpaName = string.Empty;
    try {
      return PvResult.getCPtr(GetSupportedChunk(aIndex, out aID, out tmpaName)).Handle;
    } finally {
      // Wraps the override's text in a new PvString and stores its native pointer, as a
      // pointer-sized value, at the address native supplied.
      PvString aNameCast = new PvString(tmpaName);
      *(long**)aName = ((long*)PvString.getCPtr(aNameCast).Handle);
    }
  }

  private IntPtr SwigDirectorMethodGetGevSCPSPacketSizeInfo(out uint aMax) {
    return PvResult.getCPtr(GetGevSCPSPacketSizeInfo(out aMax)).Handle;
  }

  private IntPtr SwigDirectorMethodSetWidth(uint aWidth) {
    return PvResult.getCPtr(SetWidth(aWidth)).Handle;
  }

  private IntPtr SwigDirectorMethodSetHeight(uint aHeight) {
    return PvResult.getCPtr(SetHeight(aHeight)).Handle;
  }

  private IntPtr SwigDirectorMethodSetOffsetX(uint aOffsetX) {
    return PvResult.getCPtr(SetOffsetX(aOffsetX)).Handle;
  }

  private IntPtr SwigDirectorMethodSetOffsetY(uint aOffsetY) {
    return PvResult.getCPtr(SetOffsetY(aOffsetY)).Handle;
  }

  private IntPtr SwigDirectorMethodSetPixelType(int aPixelType) {
    // The int from native is cast to PvPixelType without a range check before it reaches the
    // override.
    return PvResult.getCPtr(SetPixelType((PvPixelType)aPixelType)).Handle;
  }

  private IntPtr SwigDirectorMethodSetChunkModeActive(bool aEnabled) {
    return PvResult.getCPtr(SetChunkModeActive(aEnabled)).Handle;
  }

  private IntPtr SwigDirectorMethodSetChunkEnable(uint aChunkID, bool aEnabled) {
    return PvResult.getCPtr(SetChunkEnable(aChunkID, aEnabled)).Handle;
  }

  /// <summary>
  /// LPWStr marshalling means native passes a null-terminated UTF-16 string, which is converted to
  /// a managed string before OnOpen runs.
  /// </summary>
  private void SwigDirectorMethodOnOpen([MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string aDestIP, ushort aDestPort) {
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
    // Zero pointers become null; other pointers get new wrappers with ownership flag false,
    // created for this call only.
    IPvRegisterMap tmpaRegisterMap = (aRegisterMap == IntPtr.Zero) ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvRegisterFactory tmpaFactory = (aFactory == IntPtr.Zero) ? null : new IPvRegisterFactory(aFactory, false);
    CreateRegisters(tmpaRegisterMap, tmpaFactory);
  }

  private void SwigDirectorMethodCreateGenApiFeatures(IntPtr aRegisterMap, IntPtr aFactory) {
    IPvRegisterMap tmpaRegisterMap = (aRegisterMap == IntPtr.Zero) ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvGenApiFactory tmpaFactory = (aFactory == IntPtr.Zero) ? null : new IPvGenApiFactory(aFactory, false);
    CreateGenApiFeatures(tmpaRegisterMap, tmpaFactory);
  }

  private bool SwigDirectorMethodIsPayloadTypeSupported(int aPayloadType) {
    // The int from native becomes a PvPayloadType without a range check.
    return IsPayloadTypeSupported((PvPayloadType)aPayloadType);
  }

  private void SwigDirectorMethodSetMultiPartAllowed(bool aAllowed) {
    SetMultiPartAllowed(aAllowed);
  }

  private void SwigDirectorMethodSetLargeLeaderTrailerEnabled(bool aEnabled, uint aMaxMultiPartCount) {
    SetLargeLeaderTrailerEnabled(aEnabled, aMaxMultiPartCount);
  }

  private IntPtr SwigDirectorMethodSetTestPayloadFormatMode(int aPayloadType) {
    return PvResult.getCPtr(SetTestPayloadFormatMode((PvPayloadType)aPayloadType)).Handle;
  }

  private IntPtr SwigDirectorMethodAllocBuffer() {
    // Adds the override's buffer to PvBufferReferenceList before native receives its pointer,
    // keeping the managed wrapper reachable for the life of this object.
    return PvBuffer.getCPtr(addReference(AllocBuffer())).Handle;
  }

  private void SwigDirectorMethodFreeBuffer(IntPtr aBuffer) {
    // Zero becomes null; otherwise a new wrapper with ownership flag false is created for the
    // call.
    PvBuffer tmpaBuffer = (aBuffer == IntPtr.Zero) ? null : new PvBuffer(aBuffer, false);
    FreeBuffer(tmpaBuffer);
  }

  private IntPtr SwigDirectorMethodGetTxNumBuffersToUse(out uint aNumBuffer) {
    return PvResult.getCPtr(GetTxNumBuffersToUse(out aNumBuffer)).Handle;
  }

  private IntPtr SwigDirectorMethodQueueBuffer(IntPtr aBuffer) {
    PvBuffer tmpaBuffer = (aBuffer == IntPtr.Zero) ? null : new PvBuffer(aBuffer, false);
    return PvResult.getCPtr(QueueBuffer(tmpaBuffer)).Handle;
  }

  private bool SwigDirectorMethodPreQueueBufferProc() {
    return PreQueueBufferProc();
  }

  private void SwigDirectorMethodPostRetrieveBufferProc() {
    PostRetrieveBufferProc();
  }

  private unsafe IntPtr SwigDirectorMethodRetrieveBuffer(IntPtr aBuffer) {
    // aBuffer is the address where native expects a buffer pointer.
    PvBuffer tmpaBuffer = null;
    try {
      // The finally block below stores the retrieved buffer's native pointer at that address even
      // if the override throws; tmpaBuffer is then still null.
      return PvResult.getCPtr(RetrieveBuffer(out tmpaBuffer)).Handle;
    } finally {
      *(long**)aBuffer = ((long*)PvBuffer.getCPtr(tmpaBuffer).Handle);
    }
  }

  private void SwigDirectorMethodAbortQueuedBuffers() {
    AbortQueuedBuffers();
  }

  private void SwigDirectorMethodAssignGenDCManager(IntPtr aManager) {
    // A zero manager pointer reaches the override as null.
    AssignGenDCManager((aManager == IntPtr.Zero) ? null : new IPvGenDCManager(aManager, false));
  }

  private void SwigDirectorMethodSetupGenDCContainer() {
    SetupGenDCContainer();
  }

  private bool SwigDirectorMethodGetGenDCStreamingMode() {
    return GetGenDCStreamingMode();
  }

  private IntPtr SwigDirectorMethodSetGenDCStreamingMode(bool aEnabled) {
    return PvResult.getCPtr(SetGenDCStreamingMode(aEnabled)).Handle;
  }

  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod, at the same indices as the delegates. The
  /// managed signatures use enum and wrapper types, not the ints and IntPtrs the delegates carry.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  /// <summary>
  /// Out parameters appear as by-ref types because that is how reflection reports them; a plain
  /// typeof(uint) would never match GetWidthInfo's out uint parameters.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[]{typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType()};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType()};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{};
  private static Type[] swigMethodTypes9 = new Type[]{};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(int), typeof(PvPixelType).MakeByRefType()};
  /// <summary>
  /// GetSupportedChunk has two out parameters, so both uint and string appear as by-ref types here.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[]{typeof(int), typeof(uint).MakeByRefType(), typeof(string).MakeByRefType()};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(uint).MakeByRefType()};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(uint)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(PvPixelType)};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(bool)};
  private static Type[] swigMethodTypes21 = new Type[]{typeof(uint), typeof(bool)};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(ushort)};
  private static Type[] swigMethodTypes23 = new Type[]{};
  private static Type[] swigMethodTypes24 = new Type[]{};
  private static Type[] swigMethodTypes25 = new Type[]{};
  /// <summary>
  /// Factory types differ between the CreateRegisters list and the CreateGenApiFeatures list, so
  /// each check matches only its own override.
  /// </summary>
  private static Type[] swigMethodTypes26 = new Type[]{typeof(IPvRegisterMap), typeof(IPvRegisterFactory)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(IPvRegisterMap), typeof(IPvGenApiFactory)};
  private static Type[] swigMethodTypes28 = new Type[]{typeof(PvPayloadType)};
  private static Type[] swigMethodTypes29 = new Type[]{typeof(bool)};
  private static Type[] swigMethodTypes30 = new Type[]{typeof(bool), typeof(uint)};
  private static Type[] swigMethodTypes31 = new Type[]{typeof(PvPayloadType)};
  private static Type[] swigMethodTypes32 = new Type[]{};
  private static Type[] swigMethodTypes33 = new Type[]{typeof(PvBuffer)};
  private static Type[] swigMethodTypes34 = new Type[]{typeof(uint).MakeByRefType()};
  private static Type[] swigMethodTypes35 = new Type[]{typeof(PvBuffer)};
  private static Type[] swigMethodTypes36 = new Type[]{};
  private static Type[] swigMethodTypes37 = new Type[]{};
  /// <summary>
  /// RetrieveBuffer's out PvBuffer, given as a by-ref type.
  /// </summary>
  private static Type[] swigMethodTypes38 = new Type[]{typeof(PvBuffer).MakeByRefType()};
  private static Type[] swigMethodTypes39 = new Type[]{};
  private static Type[] swigMethodTypes40 = new Type[]{typeof(IPvGenDCManager)};
  private static Type[] swigMethodTypes41 = new Type[]{};
  private static Type[] swigMethodTypes42 = new Type[]{};
  private static Type[] swigMethodTypes43 = new Type[]{typeof(bool)};


  /// <summary>
  /// Native-facing signatures for the adapters: enums travel as int, and wrapper objects and
  /// PvResult as IntPtr. Out values that are native objects, such as the chunk name and the
  /// retrieved buffer, arrive as a raw IntPtr address that the adapter writes.
  /// </summary>
  internal delegate uint SwigDelegateIPvSWStreamingChannelSourceGenDC_0();
  internal delegate uint SwigDelegateIPvSWStreamingChannelSourceGenDC_1();
  internal delegate uint SwigDelegateIPvSWStreamingChannelSourceGenDC_2();
  internal delegate uint SwigDelegateIPvSWStreamingChannelSourceGenDC_3();
  internal delegate int SwigDelegateIPvSWStreamingChannelSourceGenDC_4();
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_5(out uint aMin, out uint aMax, out uint aInc);
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_6(out uint aMin, out uint aMax, out uint aInc);
  internal delegate uint SwigDelegateIPvSWStreamingChannelSourceGenDC_7();
  internal delegate uint SwigDelegateIPvSWStreamingChannelSourceGenDC_8();
  internal delegate int SwigDelegateIPvSWStreamingChannelSourceGenDC_9();
  internal delegate bool SwigDelegateIPvSWStreamingChannelSourceGenDC_10();
  internal delegate bool SwigDelegateIPvSWStreamingChannelSourceGenDC_11(uint aChunkID);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_12(int aIndex, out int aPixelType);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_13(int aIndex, out uint aID, IntPtr aName);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_14(out uint aMax);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_15(uint aWidth);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_16(uint aHeight);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_17(uint aOffsetX);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_18(uint aOffsetY);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_19(int aPixelType);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_20(bool aEnabled);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_21(uint aChunkID, bool aEnabled);
  /// <summary>
  /// LPWStr here must agree with the adapter's own MarshalAs, so both sides read aDestIP as UTF-16.
  /// </summary>
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_22([MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string aDestIP, ushort aDestPort);
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_23();
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_24();
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_25();
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_26(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_27(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate bool SwigDelegateIPvSWStreamingChannelSourceGenDC_28(int aPayloadType);
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_29(bool aAllowed);
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_30(bool aEnabled, uint aMaxMultiPartCount);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_31(int aPayloadType);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_32();
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_33(IntPtr aBuffer);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_34(out uint aNumBuffer);
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_35(IntPtr aBuffer);
  internal delegate bool SwigDelegateIPvSWStreamingChannelSourceGenDC_36();
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_37();
  /// <summary>
  /// Takes an address to write into rather than an out PvBuffer, because native expects a raw
  /// buffer pointer back.
  /// </summary>
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_38(IntPtr aBuffer);
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_39();
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_40(IntPtr aManager);
  internal delegate void SwigDelegateIPvSWStreamingChannelSourceGenDC_41();
  internal delegate bool SwigDelegateIPvSWStreamingChannelSourceGenDC_42();
  internal delegate IntPtr SwigDelegateIPvSWStreamingChannelSourceGenDC_43(bool aEnabled);
}
