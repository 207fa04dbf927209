/*
 * Wraps a native streaming channel source behind a managed class whose virtual methods either call
 * the native implementation or, when a C# subclass overrides them, let native code call back into
 * that override. Each public constructor creates the native object, takes ownership of it, and
 * then registers callback delegates for just those methods that reflection finds overridden in the
 * runtime type. Every public virtual method runs the same reflection check to choose between two
 * native entry points, one of them used only when an override exists. Native memory is released
 * through Dispose or the finalizer, and only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections.Generic;

/// <summary>
/// Instances either own their native object (public constructors) or only view one (the internal
/// constructor with cMemoryOwn false). Subclass it and override virtual methods to supply behaviour
/// to native code. QueueBuffer and RetrieveBuffer have no native fallback in this class and throw
/// unless overridden.
/// </summary>
public class PvStreamingChannelSourceDefault : IPvSWStreamingChannelSourceSwigInterface, IPvStreamingChannelSourceSwigInterface, IDisposable {
  /// <summary>
  /// Native object address. The HandleRef keeps this wrapper reachable for the length of each
  /// native call, so the finalizer cannot delete the object mid-call. It is reset to a zero handle
  /// once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object on disposal. Dispose and swigRelease
  /// clear it, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Callback delegates handed to native code by SwigDirectorConnect, one per overridable method,
  /// numbered to match the swigMethodTypes arrays. Each stays null unless the matching method is
  /// overridden. They are held in fields so the garbage collector cannot reclaim a delegate whose
  /// function pointer native code still holds.
  /// </summary>
  private SwigDelegatePvStreamingChannelSourceDefault_0 swigDelegate0;
  private SwigDelegatePvStreamingChannelSourceDefault_1 swigDelegate1;
  private SwigDelegatePvStreamingChannelSourceDefault_2 swigDelegate2;
  private SwigDelegatePvStreamingChannelSourceDefault_3 swigDelegate3;
  private SwigDelegatePvStreamingChannelSourceDefault_4 swigDelegate4;
  private SwigDelegatePvStreamingChannelSourceDefault_5 swigDelegate5;
  private SwigDelegatePvStreamingChannelSourceDefault_6 swigDelegate6;
  private SwigDelegatePvStreamingChannelSourceDefault_7 swigDelegate7;
  private SwigDelegatePvStreamingChannelSourceDefault_8 swigDelegate8;
  private SwigDelegatePvStreamingChannelSourceDefault_9 swigDelegate9;
  private SwigDelegatePvStreamingChannelSourceDefault_10 swigDelegate10;
  private SwigDelegatePvStreamingChannelSourceDefault_11 swigDelegate11;
  private SwigDelegatePvStreamingChannelSourceDefault_12 swigDelegate12;
  private SwigDelegatePvStreamingChannelSourceDefault_13 swigDelegate13;
  private SwigDelegatePvStreamingChannelSourceDefault_14 swigDelegate14;
  private SwigDelegatePvStreamingChannelSourceDefault_15 swigDelegate15;
  private SwigDelegatePvStreamingChannelSourceDefault_16 swigDelegate16;
  private SwigDelegatePvStreamingChannelSourceDefault_17 swigDelegate17;
  private SwigDelegatePvStreamingChannelSourceDefault_18 swigDelegate18;
  private SwigDelegatePvStreamingChannelSourceDefault_19 swigDelegate19;
  private SwigDelegatePvStreamingChannelSourceDefault_20 swigDelegate20;
  private SwigDelegatePvStreamingChannelSourceDefault_21 swigDelegate21;
  private SwigDelegatePvStreamingChannelSourceDefault_22 swigDelegate22;
  private SwigDelegatePvStreamingChannelSourceDefault_23 swigDelegate23;
  private SwigDelegatePvStreamingChannelSourceDefault_24 swigDelegate24;
  private SwigDelegatePvStreamingChannelSourceDefault_25 swigDelegate25;
  private SwigDelegatePvStreamingChannelSourceDefault_26 swigDelegate26;
  private SwigDelegatePvStreamingChannelSourceDefault_27 swigDelegate27;
  private SwigDelegatePvStreamingChannelSourceDefault_28 swigDelegate28;
  private SwigDelegatePvStreamingChannelSourceDefault_29 swigDelegate29;
  private SwigDelegatePvStreamingChannelSourceDefault_30 swigDelegate30;
  private SwigDelegatePvStreamingChannelSourceDefault_31 swigDelegate31;
  private SwigDelegatePvStreamingChannelSourceDefault_32 swigDelegate32;
  private SwigDelegatePvStreamingChannelSourceDefault_33 swigDelegate33;
  private SwigDelegatePvStreamingChannelSourceDefault_34 swigDelegate34;
  private SwigDelegatePvStreamingChannelSourceDefault_35 swigDelegate35;
  private SwigDelegatePvStreamingChannelSourceDefault_36 swigDelegate36;
  private SwigDelegatePvStreamingChannelSourceDefault_37 swigDelegate37;
  private SwigDelegatePvStreamingChannelSourceDefault_38 swigDelegate38;
  private SwigDelegatePvStreamingChannelSourceDefault_39 swigDelegate39;
  /// <summary>
  /// Keeps every buffer wrapper returned to native code by the AllocBuffer callback reachable for
  /// as long as this object lives, so those managed wrappers are not collected while native code
  /// uses their addresses.
  /// </summary>
  private List<global::PvBuffer> PvBufferReferenceList = new List<global::PvBuffer>();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. Unlike
  /// the public constructors, it does not call SwigDirectorConnect, so no callback delegates are
  /// registered for an object built this way.
  /// </summary>
  internal PvStreamingChannelSourceDefault(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing object to native code without
  /// checking for null first.
  /// </summary>
  internal static HandleRef getCPtr(PvStreamingChannelSourceDefault obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and does not delete, and the saved pointer is returned. A wrapper that never
  /// owned its object throws, because there is no ownership to pass on. A null argument yields a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PvStreamingChannelSourceDefault obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It deletes an
  /// owned native object that would otherwise leak.
  /// </summary>
  ~PvStreamingChannelSourceDefault() {
    Dispose(false);
  }

  /// <summary>
  /// Frees native state now and removes this object from finalization, so cleanup does not run a
  /// second time later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on this serialises disposal between the finalizer and other callers. A zero handle
  /// means disposal already happened, so repeated calls do nothing. The owned flag is cleared
  /// before the native delete, and the handle is zeroed whether or not this wrapper owned the
  /// object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_PvStreamingChannelSourceDefault(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hidden from editor completion because only interop code needs it. It returns the native
  /// pointer for this object seen as the first interface, fetched from a dedicated native entry
  /// point rather than reusing swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef IPvSWStreamingChannelSourceSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Same as above for the second interface. Each interface gets its own native entry point, so the
  /// two results are not assumed to be equal.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef IPvStreamingChannelSourceSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Adds the buffer to PvBufferReferenceList and returns it unchanged, so it can wrap a value
  /// inside an expression. A null buffer is added too.
  /// </summary>
  internal PvBuffer addReference(PvBuffer aBuffer) {
    PvBufferReferenceList.Add(aBuffer);
    return aBuffer;
  }

  /// <summary>
  /// Creates and owns a native source with the given size, pixel type and buffer count, with the
  /// enum crossing as its int value. The native object must exist before SwigDirectorConnect runs,
  /// because registration passes swigCPtr.
  /// </summary>
  public PvStreamingChannelSourceDefault(uint aWidth, uint aHeight, PvPixelType aPixelType, uint aBufferCount) : this(eBUSDotNetEdgePINVOKE.new_PvStreamingChannelSourceDefault__SWIG_0(aWidth, aHeight, (int)aPixelType, aBufferCount), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the four-argument form, but the native overload receives no buffer count.
  /// </summary>
  public PvStreamingChannelSourceDefault(uint aWidth, uint aHeight, PvPixelType aPixelType) : this(eBUSDotNetEdgePINVOKE.new_PvStreamingChannelSourceDefault__SWIG_1(aWidth, aHeight, (int)aPixelType), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Passes only width and height to its native overload, then registers overrides like the others.
  /// </summary>
  public PvStreamingChannelSourceDefault(uint aWidth, uint aHeight) : this(eBUSDotNetEdgePINVOKE.new_PvStreamingChannelSourceDefault__SWIG_2(aWidth, aHeight), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Passes only the width to its native overload.
  /// </summary>
  public PvStreamingChannelSourceDefault(uint aWidth) : this(eBUSDotNetEdgePINVOKE.new_PvStreamingChannelSourceDefault__SWIG_3(aWidth), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Calls the native overload that takes no arguments. Like every public constructor, it owns the
  /// result and connects callbacks.
  /// </summary>
  public PvStreamingChannelSourceDefault() : this(eBUSDotNetEdgePINVOKE.new_PvStreamingChannelSourceDefault__SWIG_4(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Every virtual wrapper below follows this pattern. When the runtime type overrides the method,
  /// the explicit entry point runs the native class's own implementation, so an override that calls
  /// base.GetWidth() gets the native value instead of being dispatched back into itself through the
  /// callback. Otherwise the ordinary entry point is used. The reflection scan behind this check
  /// runs on every call.
  /// </summary>
  public virtual uint GetWidth() {
    return ((SwigDerivedClassHasMethod("GetWidth", swigMethodTypes0)) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetWidthSwigExplicitPvStreamingChannelSourceDefault(swigCPtr) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetWidth(swigCPtr));
  }

  /// <summary>
  /// Same dispatch as GetWidth, keyed on swigMethodTypes1.
  /// </summary>
  public virtual uint GetHeight() {
    return ((SwigDerivedClassHasMethod("GetHeight", swigMethodTypes1)) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetHeightSwigExplicitPvStreamingChannelSourceDefault(swigCPtr) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetHeight(swigCPtr));
  }

  /// <summary>
  /// Same dispatch, keyed on swigMethodTypes2.
  /// </summary>
  public virtual uint GetOffsetX() {
    return ((SwigDerivedClassHasMethod("GetOffsetX", swigMethodTypes2)) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetOffsetXSwigExplicitPvStreamingChannelSourceDefault(swigCPtr) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetOffsetX(swigCPtr));
  }

  /// <summary>
  /// Same dispatch, keyed on swigMethodTypes3.
  /// </summary>
  public virtual uint GetOffsetY() {
    return ((SwigDerivedClassHasMethod("GetOffsetY", swigMethodTypes3)) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetOffsetYSwigExplicitPvStreamingChannelSourceDefault(swigCPtr) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetOffsetY(swigCPtr));
  }

  /// <summary>
  /// The native value arrives as an int and is cast to PvPixelType without a range check, so an int
  /// with no named member becomes an unnamed enum value.
  /// </summary>
  public virtual PvPixelType GetPixelType() {
    return ((SwigDerivedClassHasMethod("GetPixelType", swigMethodTypes4)) ? (PvPixelType)eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetPixelTypeSwigExplicitPvStreamingChannelSourceDefault(swigCPtr) : (PvPixelType)eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetPixelType(swigCPtr));
  }

  /// <summary>
  /// Native code fills all three out values. An override is recognised by the three ByRef uint
  /// parameters listed in swigMethodTypes5.
  /// </summary>
  public virtual void GetWidthInfo(out uint aMin, out uint aMax, out uint aInc) {
    if (SwigDerivedClassHasMethod("GetWidthInfo", swigMethodTypes5))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetWidthInfoSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, out aMin, out aMax, out aInc);
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetWidthInfo(swigCPtr, out aMin, out aMax, out aInc);
  }

  /// <summary>
  /// Same shape as GetWidthInfo, recognised through swigMethodTypes6.
  /// </summary>
  public virtual void GetHeightInfo(out uint aMin, out uint aMax, out uint aInc) {
    if (SwigDerivedClassHasMethod("GetHeightInfo", swigMethodTypes6))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetHeightInfoSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, out aMin, out aMax, out aInc);
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetHeightInfo(swigCPtr, out aMin, out aMax, out aInc);
  }

  /// <summary>
  /// Same dispatch as GetWidth; the size is whatever the chosen native entry point reports.
  /// </summary>
  public virtual uint GetChunksSize() {
    return ((SwigDerivedClassHasMethod("GetChunksSize", swigMethodTypes7)) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetChunksSizeSwigExplicitPvStreamingChannelSourceDefault(swigCPtr) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetChunksSize(swigCPtr));
  }

  /// <summary>
  /// Same dispatch, keyed on swigMethodTypes8.
  /// </summary>
  public virtual uint GetPayloadSize() {
    return ((SwigDerivedClassHasMethod("GetPayloadSize", swigMethodTypes8)) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetPayloadSizeSwigExplicitPvStreamingChannelSourceDefault(swigCPtr) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetPayloadSize(swigCPtr));
  }

  /// <summary>
  /// Same int-to-enum cast as GetPixelType, with no range check.
  /// </summary>
  public virtual PvScanType GetScanType() {
    return ((SwigDerivedClassHasMethod("GetScanType", swigMethodTypes9)) ? (PvScanType)eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetScanTypeSwigExplicitPvStreamingChannelSourceDefault(swigCPtr) : (PvScanType)eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetScanType(swigCPtr));
  }

  /// <summary>
  /// Same dispatch, keyed on swigMethodTypes10.
  /// </summary>
  public virtual bool GetChunkModeActive() {
    return ((SwigDerivedClassHasMethod("GetChunkModeActive", swigMethodTypes10)) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetChunkModeActiveSwigExplicitPvStreamingChannelSourceDefault(swigCPtr) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetChunkModeActive(swigCPtr));
  }

  /// <summary>
  /// aChunkID is passed through unchecked, and the result for an unknown ID is decided by native
  /// code.
  /// </summary>
  public virtual bool GetChunkEnable(uint aChunkID) {
    return ((SwigDerivedClassHasMethod("GetChunkEnable", swigMethodTypes11)) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetChunkEnableSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aChunkID) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetChunkEnable(swigCPtr, aChunkID));
  }

  /// <summary>
  /// The native pixel type comes back as an int in a local. The finally block converts it, so
  /// aPixelType is assigned even if the call throws, and in that case it holds the zero value. The
  /// returned native result is wrapped with the ownership flag set to true.
  /// </summary>
  public virtual PvResult GetSupportedPixelType(int aIndex, out PvPixelType aPixelType) {
    int out_aPixelType = 0;
    try {
      global::System.IntPtr ret = (SwigDerivedClassHasMethod("GetSupportedPixelType", swigMethodTypes12) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetSupportedPixelTypeSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aIndex, out out_aPixelType) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetSupportedPixelType(swigCPtr, aIndex, out out_aPixelType));
      return new PvResult(ret, true);
    } finally {
      aPixelType = (PvPixelType)out_aPixelType;
    }
  }

  /// <summary>
  /// Native code writes the chunk name into a temporary PvString. The pending-exception check
  /// rethrows any managed exception recorded during the native call. The finally block copies the
  /// string out, so aName is assigned on every path, including that rethrow.
  /// </summary>
  public virtual PvResult GetSupportedChunk(int aIndex, out uint aID, out string aName) {
    PvString out_aName = new PvString();
    try {
      PvResult ret = new PvResult((SwigDerivedClassHasMethod("GetSupportedChunk", swigMethodTypes13) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetSupportedChunkSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aIndex, out aID, PvString.getCPtr(out_aName)) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetSupportedChunk(swigCPtr, aIndex, out aID, PvString.getCPtr(out_aName))), true);
      if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aName = out_aName.Unicode;
    }
  }

  /// <summary>
  /// Setters wrap the returned native result with the ownership flag set to true. This wrapper does
  /// no range checking of its own, so whether aWidth is accepted is decided natively.
  /// </summary>
  public virtual PvResult SetWidth(uint aWidth) {
    return new PvResult((SwigDerivedClassHasMethod("SetWidth", swigMethodTypes15) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetWidthSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aWidth) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetWidth(swigCPtr, aWidth)), true);
  }

  /// <summary>
  /// Same pattern as SetWidth, keyed on swigMethodTypes16.
  /// </summary>
  public virtual PvResult SetHeight(uint aHeight) {
    return new PvResult((SwigDerivedClassHasMethod("SetHeight", swigMethodTypes16) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetHeightSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aHeight) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetHeight(swigCPtr, aHeight)), true);
  }

  /// <summary>
  /// Same pattern, keyed on swigMethodTypes17.
  /// </summary>
  public virtual PvResult SetOffsetX(uint aOffsetX) {
    return new PvResult((SwigDerivedClassHasMethod("SetOffsetX", swigMethodTypes17) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetOffsetXSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aOffsetX) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetOffsetX(swigCPtr, aOffsetX)), true);
  }

  /// <summary>
  /// Same pattern, keyed on swigMethodTypes18.
  /// </summary>
  public virtual PvResult SetOffsetY(uint aOffsetY) {
    return new PvResult((SwigDerivedClassHasMethod("SetOffsetY", swigMethodTypes18) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetOffsetYSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aOffsetY) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetOffsetY(swigCPtr, aOffsetY)), true);
  }

  /// <summary>
  /// The enum crosses as its int value. The matching callback casts it back, so the round trip
  /// keeps the value unchanged.
  /// </summary>
  public virtual PvResult SetPixelType(PvPixelType aPixelType) {
    return new PvResult((SwigDerivedClassHasMethod("SetPixelType", swigMethodTypes19) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetPixelTypeSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, (int)aPixelType) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetPixelType(swigCPtr, (int)aPixelType)), true);
  }

  /// <summary>
  /// Same pattern, keyed on swigMethodTypes20.
  /// </summary>
  public virtual PvResult SetChunkModeActive(bool aEnabled) {
    return new PvResult((SwigDerivedClassHasMethod("SetChunkModeActive", swigMethodTypes20) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetChunkModeActiveSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aEnabled) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetChunkModeActive(swigCPtr, aEnabled)), true);
  }

  /// <summary>
  /// Both arguments are passed through unchecked.
  /// </summary>
  public virtual PvResult SetChunkEnable(uint aChunkID, bool aEnabled) {
    return new PvResult((SwigDerivedClassHasMethod("SetChunkEnable", swigMethodTypes21) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetChunkEnableSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aChunkID, aEnabled) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetChunkEnable(swigCPtr, aChunkID, aEnabled)), true);
  }

  /// <summary>
  /// aDestIP crosses to native code as a string. Afterwards, any managed exception recorded during
  /// the call is rethrown here instead of being lost.
  /// </summary>
  public virtual void OnOpen(string aDestIP, ushort aDestPort) {
    if (SwigDerivedClassHasMethod("OnOpen", swigMethodTypes22))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_OnOpenSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aDestIP, aDestPort);
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_OnOpen(swigCPtr, aDestIP, aDestPort);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch, keyed on swigMethodTypes23, with nothing to return.
  /// </summary>
  public virtual void OnClose() {
    if (SwigDerivedClassHasMethod("OnClose", swigMethodTypes23))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_OnCloseSwigExplicitPvStreamingChannelSourceDefault(swigCPtr);
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_OnClose(swigCPtr);
  }

  /// <summary>
  /// Same dispatch, keyed on swigMethodTypes24.
  /// </summary>
  public virtual void OnStreamingStart() {
    if (SwigDerivedClassHasMethod("OnStreamingStart", swigMethodTypes24))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_OnStreamingStartSwigExplicitPvStreamingChannelSourceDefault(swigCPtr);
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_OnStreamingStart(swigCPtr);
  }

  /// <summary>
  /// Same dispatch, keyed on swigMethodTypes25.
  /// </summary>
  public virtual void OnStreamingStop() {
    if (SwigDerivedClassHasMethod("OnStreamingStop", swigMethodTypes25))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_OnStreamingStopSwigExplicitPvStreamingChannelSourceDefault(swigCPtr);
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_OnStreamingStop(swigCPtr);
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the wrapper is created as non-owning, so
  /// disposing it leaves the native buffer alive.
  /// </summary>
  public virtual PvBuffer AllocBuffer() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("AllocBuffer", swigMethodTypes32) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_AllocBufferSwigExplicitPvStreamingChannelSourceDefault(swigCPtr) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_AllocBuffer(swigCPtr));
    return (cPtr == IntPtr.Zero) ? null : new PvBuffer(cPtr, false);
  }

  /// <summary>
  /// Only the raw address is passed. A null buffer becomes a zero pointer through getCPtr.
  /// </summary>
  public virtual void FreeBuffer(PvBuffer aBuffer) {
    if (SwigDerivedClassHasMethod("FreeBuffer", swigMethodTypes33))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_FreeBufferSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, PvBuffer.getCPtr(aBuffer).Handle);
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_FreeBuffer(swigCPtr, PvBuffer.getCPtr(aBuffer).Handle);
  }

  /// <summary>
  /// aNumBuffer is filled by native code, and the result is wrapped with the ownership flag set to
  /// true.
  /// </summary>
  public virtual PvResult GetTxNumBuffersToUse(out uint aNumBuffer) {
    return new PvResult((SwigDerivedClassHasMethod("GetTxNumBuffersToUse", swigMethodTypes34) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetTxNumBuffersToUseSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, out aNumBuffer) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetTxNumBuffersToUse(swigCPtr, out aNumBuffer)), true);
  }

  /// <summary>
  /// Keyed on swigMethodTypes39, the last index, matching the last delegate slot.
  /// </summary>
  public virtual void AbortQueuedBuffers() {
    if (SwigDerivedClassHasMethod("AbortQueuedBuffers", swigMethodTypes39))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_AbortQueuedBuffersSwigExplicitPvStreamingChannelSourceDefault(swigCPtr);
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_AbortQueuedBuffers(swigCPtr);
  }

  /// <summary>
  /// Both arguments are passed as handles, and a null argument becomes a zero handle through its
  /// getCPtr.
  /// </summary>
  public virtual void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateRegisters", swigMethodTypes26))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_CreateRegistersSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvRegisterFactory.getCPtr(aFactory));
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_CreateRegisters(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvRegisterFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// Same as CreateRegisters, but the second argument is a GenApi factory, matched through
  /// swigMethodTypes27.
  /// </summary>
  public virtual void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateGenApiFeatures", swigMethodTypes27))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_CreateGenApiFeaturesSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_CreateGenApiFeatures(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// The payload type crosses as its int value.
  /// </summary>
  public virtual bool IsPayloadTypeSupported(PvPayloadType aPayloadType) {
    return ((SwigDerivedClassHasMethod("IsPayloadTypeSupported", swigMethodTypes28)) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_IsPayloadTypeSupportedSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, (int)aPayloadType) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_IsPayloadTypeSupported(swigCPtr, (int)aPayloadType));
  }

  /// <summary>
  /// Same dispatch, keyed on swigMethodTypes29.
  /// </summary>
  public virtual void SetMultiPartAllowed(bool aAllowed) {
    if (SwigDerivedClassHasMethod("SetMultiPartAllowed", swigMethodTypes29))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetMultiPartAllowedSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aAllowed);
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetMultiPartAllowed(swigCPtr, aAllowed);
  }

  /// <summary>
  /// Both values are passed through unchecked.
  /// </summary>
  public virtual void SetLargeLeaderTrailerEnabled(bool aEnabled, uint aMaxMultiPartCount) {
    if (SwigDerivedClassHasMethod("SetLargeLeaderTrailerEnabled", swigMethodTypes30))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetLargeLeaderTrailerEnabledSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, aEnabled, aMaxMultiPartCount);
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetLargeLeaderTrailerEnabled(swigCPtr, aEnabled, aMaxMultiPartCount);
  }

  /// <summary>
  /// The payload type crosses as an int, and the result is wrapped with the ownership flag set to
  /// true.
  /// </summary>
  public virtual PvResult SetTestPayloadFormatMode(PvPayloadType aPayloadType) {
    return new PvResult((SwigDerivedClassHasMethod("SetTestPayloadFormatMode", swigMethodTypes31) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetTestPayloadFormatModeSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, (int)aPayloadType) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_SetTestPayloadFormatMode(swigCPtr, (int)aPayloadType)), true);
  }

  /// <summary>
  /// Calling this on an object whose type does not override it throws. An override is detected
  /// through swigMethodTypes35, after which native code reaches it through delegate 35 with a
  /// non-owning buffer wrapper.
  /// </summary>
  public virtual PvResult QueueBuffer(PvBuffer aBuffer) {
    throw new global::System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Also throws unless overridden. An override is reached through delegate 38, and the buffer it
  /// assigns has its native address written back to native code.
  /// </summary>
  public virtual PvResult RetrieveBuffer(out PvBuffer aBuffer) {
    throw new global::System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Same dispatch, keyed on swigMethodTypes36.
  /// </summary>
  public virtual bool PreQueueBufferProc() {
    return ((SwigDerivedClassHasMethod("PreQueueBufferProc", swigMethodTypes36)) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_PreQueueBufferProcSwigExplicitPvStreamingChannelSourceDefault(swigCPtr) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_PreQueueBufferProc(swigCPtr));
  }

  /// <summary>
  /// Same dispatch, keyed on swigMethodTypes37.
  /// </summary>
  public virtual void PostRetrieveBufferProc() {
    if (SwigDerivedClassHasMethod("PostRetrieveBufferProc", swigMethodTypes37))
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_PostRetrieveBufferProcSwigExplicitPvStreamingChannelSourceDefault(swigCPtr);
    else
      eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_PostRetrieveBufferProc(swigCPtr);
  }

  /// <summary>
  /// Its type array and delegate use index 14, between GetSupportedChunk and SetWidth. That index
  /// matches its slot in the registration argument list, not its position among these methods.
  /// </summary>
  public virtual PvResult GetGevSCPSPacketSizeInfo(out uint aMax) {
    return new PvResult((SwigDerivedClassHasMethod("GetGevSCPSPacketSizeInfo", swigMethodTypes14) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetGevSCPSPacketSizeInfoSwigExplicitPvStreamingChannelSourceDefault(swigCPtr, out aMax) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_GetGevSCPSPacketSizeInfo(swigCPtr, out aMax)), true);
  }

  /// <summary>
  /// Checks each overridable method in a fixed index order and creates a delegate only for those
  /// the runtime type overrides. It then passes all forty slots, nulls included, to native code in
  /// one call. Adding a method means adding a type array, a delegate type, a field and an argument,
  /// all at the same index.
  /// </summary>
  private void SwigDirectorConnect() {
    // Runs during construction, so the overrides detected are those of the concrete runtime type
    // being built.
    if (SwigDerivedClassHasMethod("GetWidth", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePvStreamingChannelSourceDefault_0(SwigDirectorMethodGetWidth);
    if (SwigDerivedClassHasMethod("GetHeight", swigMethodTypes1))
      swigDelegate1 = new SwigDelegatePvStreamingChannelSourceDefault_1(SwigDirectorMethodGetHeight);
    if (SwigDerivedClassHasMethod("GetOffsetX", swigMethodTypes2))
      swigDelegate2 = new SwigDelegatePvStreamingChannelSourceDefault_2(SwigDirectorMethodGetOffsetX);
    if (SwigDerivedClassHasMethod("GetOffsetY", swigMethodTypes3))
      swigDelegate3 = new SwigDelegatePvStreamingChannelSourceDefault_3(SwigDirectorMethodGetOffsetY);
    if (SwigDerivedClassHasMethod("GetPixelType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegatePvStreamingChannelSourceDefault_4(SwigDirectorMethodGetPixelType);
    if (SwigDerivedClassHasMethod("GetWidthInfo", swigMethodTypes5))
      swigDelegate5 = new SwigDelegatePvStreamingChannelSourceDefault_5(SwigDirectorMethodGetWidthInfo);
    if (SwigDerivedClassHasMethod("GetHeightInfo", swigMethodTypes6))
      swigDelegate6 = new SwigDelegatePvStreamingChannelSourceDefault_6(SwigDirectorMethodGetHeightInfo);
    if (SwigDerivedClassHasMethod("GetChunksSize", swigMethodTypes7))
      swigDelegate7 = new SwigDelegatePvStreamingChannelSourceDefault_7(SwigDirectorMethodGetChunksSize);
    if (SwigDerivedClassHasMethod("GetPayloadSize", swigMethodTypes8))
      swigDelegate8 = new SwigDelegatePvStreamingChannelSourceDefault_8(SwigDirectorMethodGetPayloadSize);
    if (SwigDerivedClassHasMethod("GetScanType", swigMethodTypes9))
      swigDelegate9 = new SwigDelegatePvStreamingChannelSourceDefault_9(SwigDirectorMethodGetScanType);
    if (SwigDerivedClassHasMethod("GetChunkModeActive", swigMethodTypes10))
      swigDelegate10 = new SwigDelegatePvStreamingChannelSourceDefault_10(SwigDirectorMethodGetChunkModeActive);
    if (SwigDerivedClassHasMethod("GetChunkEnable", swigMethodTypes11))
      swigDelegate11 = new SwigDelegatePvStreamingChannelSourceDefault_11(SwigDirectorMethodGetChunkEnable);
    if (SwigDerivedClassHasMethod("GetSupportedPixelType", swigMethodTypes12))
      swigDelegate12 = new SwigDelegatePvStreamingChannelSourceDefault_12(SwigDirectorMethodGetSupportedPixelType);
    if (SwigDerivedClassHasMethod("GetSupportedChunk", swigMethodTypes13))
      swigDelegate13 = new SwigDelegatePvStreamingChannelSourceDefault_13(SwigDirectorMethodGetSupportedChunk);
    if (SwigDerivedClassHasMethod("GetGevSCPSPacketSizeInfo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegatePvStreamingChannelSourceDefault_14(SwigDirectorMethodGetGevSCPSPacketSizeInfo);
    if (SwigDerivedClassHasMethod("SetWidth", swigMethodTypes15))
      swigDelegate15 = new SwigDelegatePvStreamingChannelSourceDefault_15(SwigDirectorMethodSetWidth);
    if (SwigDerivedClassHasMethod("SetHeight", swigMethodTypes16))
      swigDelegate16 = new SwigDelegatePvStreamingChannelSourceDefault_16(SwigDirectorMethodSetHeight);
    if (SwigDerivedClassHasMethod("SetOffsetX", swigMethodTypes17))
      swigDelegate17 = new SwigDelegatePvStreamingChannelSourceDefault_17(SwigDirectorMethodSetOffsetX);
    if (SwigDerivedClassHasMethod("SetOffsetY", swigMethodTypes18))
      swigDelegate18 = new SwigDelegatePvStreamingChannelSourceDefault_18(SwigDirectorMethodSetOffsetY);
    if (SwigDerivedClassHasMethod("SetPixelType", swigMethodTypes19))
      swigDelegate19 = new SwigDelegatePvStreamingChannelSourceDefault_19(SwigDirectorMethodSetPixelType);
    if (SwigDerivedClassHasMethod("SetChunkModeActive", swigMethodTypes20))
      swigDelegate20 = new SwigDelegatePvStreamingChannelSourceDefault_20(SwigDirectorMethodSetChunkModeActive);
    if (SwigDerivedClassHasMethod("SetChunkEnable", swigMethodTypes21))
      swigDelegate21 = new SwigDelegatePvStreamingChannelSourceDefault_21(SwigDirectorMethodSetChunkEnable);
    if (SwigDerivedClassHasMethod("OnOpen", swigMethodTypes22))
      swigDelegate22 = new SwigDelegatePvStreamingChannelSourceDefault_22(SwigDirectorMethodOnOpen);
    if (SwigDerivedClassHasMethod("OnClose", swigMethodTypes23))
      swigDelegate23 = new SwigDelegatePvStreamingChannelSourceDefault_23(SwigDirectorMethodOnClose);
    if (SwigDerivedClassHasMethod("OnStreamingStart", swigMethodTypes24))
      swigDelegate24 = new SwigDelegatePvStreamingChannelSourceDefault_24(SwigDirectorMethodOnStreamingStart);
    if (SwigDerivedClassHasMethod("OnStreamingStop", swigMethodTypes25))
      swigDelegate25 = new SwigDelegatePvStreamingChannelSourceDefault_25(SwigDirectorMethodOnStreamingStop);
    if (SwigDerivedClassHasMethod("CreateRegisters", swigMethodTypes26))
      swigDelegate26 = new SwigDelegatePvStreamingChannelSourceDefault_26(SwigDirectorMethodCreateRegisters);
    if (SwigDerivedClassHasMethod("CreateGenApiFeatures", swigMethodTypes27))
      swigDelegate27 = new SwigDelegatePvStreamingChannelSourceDefault_27(SwigDirectorMethodCreateGenApiFeatures);
    if (SwigDerivedClassHasMethod("IsPayloadTypeSupported", swigMethodTypes28))
      swigDelegate28 = new SwigDelegatePvStreamingChannelSourceDefault_28(SwigDirectorMethodIsPayloadTypeSupported);
    if (SwigDerivedClassHasMethod("SetMultiPartAllowed", swigMethodTypes29))
      swigDelegate29 = new SwigDelegatePvStreamingChannelSourceDefault_29(SwigDirectorMethodSetMultiPartAllowed);
    if (SwigDerivedClassHasMethod("SetLargeLeaderTrailerEnabled", swigMethodTypes30))
      swigDelegate30 = new SwigDelegatePvStreamingChannelSourceDefault_30(SwigDirectorMethodSetLargeLeaderTrailerEnabled);
    if (SwigDerivedClassHasMethod("SetTestPayloadFormatMode", swigMethodTypes31))
      swigDelegate31 = new SwigDelegatePvStreamingChannelSourceDefault_31(SwigDirectorMethodSetTestPayloadFormatMode);
    if (SwigDerivedClassHasMethod("AllocBuffer", swigMethodTypes32))
      swigDelegate32 = new SwigDelegatePvStreamingChannelSourceDefault_32(SwigDirectorMethodAllocBuffer);
    if (SwigDerivedClassHasMethod("FreeBuffer", swigMethodTypes33))
      swigDelegate33 = new SwigDelegatePvStreamingChannelSourceDefault_33(SwigDirectorMethodFreeBuffer);
    if (SwigDerivedClassHasMethod("GetTxNumBuffersToUse", swigMethodTypes34))
      swigDelegate34 = new SwigDelegatePvStreamingChannelSourceDefault_34(SwigDirectorMethodGetTxNumBuffersToUse);
    // QueueBuffer has no native fallback in this class, so this delegate is the only way its
    // override reaches native code.
    if (SwigDerivedClassHasMethod("QueueBuffer", swigMethodTypes35))
      swigDelegate35 = new SwigDelegatePvStreamingChannelSourceDefault_35(SwigDirectorMethodQueueBuffer);
    if (SwigDerivedClassHasMethod("PreQueueBufferProc", swigMethodTypes36))
      swigDelegate36 = new SwigDelegatePvStreamingChannelSourceDefault_36(SwigDirectorMethodPreQueueBufferProc);
    if (SwigDerivedClassHasMethod("PostRetrieveBufferProc", swigMethodTypes37))
      swigDelegate37 = new SwigDelegatePvStreamingChannelSourceDefault_37(SwigDirectorMethodPostRetrieveBufferProc);
    // Same for RetrieveBuffer, at index 38.
    if (SwigDerivedClassHasMethod("RetrieveBuffer", swigMethodTypes38))
      swigDelegate38 = new SwigDelegatePvStreamingChannelSourceDefault_38(SwigDirectorMethodRetrieveBuffer);
    if (SwigDerivedClassHasMethod("AbortQueuedBuffers", swigMethodTypes39))
      swigDelegate39 = new SwigDelegatePvStreamingChannelSourceDefault_39(SwigDirectorMethodAbortQueuedBuffers);
    // Passes swigCPtr and every delegate field in index order. The argument order must match the
    // native registration.
    eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceDefault_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39);
  }

  /// <summary>
  /// Scans all public and non-public instance methods of the runtime type, inherited ones included,
  /// for one with this exact name and parameter types. Out parameters are matched through the ByRef
  /// types in the swigMethodTypes arrays.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    MethodInfo[] methodInfos = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (MethodInfo methodInfo in methodInfos) {
      // Skips entries with no declaring type, since that type is dereferenced in the final test.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types must be equal, not just assignable, so an overload taking a base or derived type
        // does not count.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Counts only a virtual method declared in a strict subclass whose base definition lives in
      // another type. For a subclass overriding GetWidth, the declaring type is the subclass and
      // the base definition belongs to PvStreamingChannelSourceDefault, so the result is true. On
      // a plain instance, IsSubclassOf of its own type is false. A "new virtual" method is its own
      // base definition. Both of those cases give false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(PvStreamingChannelSourceDefault)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    // No matching override was found, so callers use the ordinary native entry point and no
    // delegate is registered.
    return false;
  }

  /// <summary>
  /// The callback bodies below convert native argument types to managed ones and call the virtual
  /// method, so the override runs. They then convert the result back to a native type.
  /// </summary>
  private uint SwigDirectorMethodGetWidth() {
    return GetWidth();
  }

  /// <summary>
  /// Plain pass-through; uint needs no conversion.
  /// </summary>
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
  /// The enum is handed back as its int value to fit delegate type 4.
  /// </summary>
  private int SwigDirectorMethodGetPixelType() {
    return (int)GetPixelType();
  }

  /// <summary>
  /// Out values flow straight through to the native caller.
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
    return (int)GetScanType();
  }

  private bool SwigDirectorMethodGetChunkModeActive() {
    return GetChunkModeActive();
  }

  /// <summary>
  /// aChunkID is passed to the override unchanged.
  /// </summary>
  private bool SwigDirectorMethodGetChunkEnable(uint aChunkID) {
    return GetChunkEnable(aChunkID);
  }

  /// <summary>
  /// The out value is converted in the finally block, so native code receives a pixel type on every
  /// path, including zero if the override throws. Only the handle of the returned PvResult crosses
  /// back.
  /// </summary>
  private IntPtr SwigDirectorMethodGetSupportedPixelType(int aIndex, out int aPixelType) {
    PvPixelType out_aPixelType = (PvPixelType) 0;
    try {
      global::System.Runtime.InteropServices.HandleRef ret = PvResult.getCPtr(GetSupportedPixelType(aIndex, out out_aPixelType));
      return ret.Handle;
    } finally {
      aPixelType = (int)out_aPixelType;
    }
  }

  /// <summary>
  /// aName is the address of a native pointer slot. If the override throws before assigning,
  /// out_aName stays empty and an empty PvString is still written.
  /// </summary>
  unsafe private IntPtr SwigDirectorMethodGetSupportedChunk(int aIndex, out uint aID, IntPtr aName) {
    string out_aName = string.Empty;
    global::System.Runtime.InteropServices.HandleRef ret;
    try {
      ret = PvResult.getCPtr(GetSupportedChunk(aIndex, out aID, out out_aName));
      return ret.Handle;
    } finally {
      PvString tmp_aName = new PvString(out_aName);
      // The new PvString's native address is stored as one 64-bit value, and Marshal.Copy writes
      // that single element, so the slot must hold eight writable bytes.
      long[] pointer_aName = new long[] { (long)PvString.getCPtr(tmp_aName).Handle.ToPointer() };
      global::System.Runtime.InteropServices.Marshal.Copy(pointer_aName, 0, aName, 1);
    }
  }

  /// <summary>
  /// Returns only the handle of the override's result, with aMax flowing through.
  /// </summary>
  private IntPtr SwigDirectorMethodGetGevSCPSPacketSizeInfo(out uint aMax) {
    return PvResult.getCPtr(GetGevSCPSPacketSizeInfo(out aMax)).Handle;
  }

  /// <summary>
  /// The same handle-returning conversion is used by each setter callback below.
  /// </summary>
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

  /// <summary>
  /// Casts the native int back to PvPixelType before calling the override.
  /// </summary>
  private IntPtr SwigDirectorMethodSetPixelType(int aPixelType) {
    return PvResult.getCPtr(SetPixelType((PvPixelType)aPixelType)).Handle;
  }

  private IntPtr SwigDirectorMethodSetChunkModeActive(bool aEnabled) {
    return PvResult.getCPtr(SetChunkModeActive(aEnabled)).Handle;
  }

  private IntPtr SwigDirectorMethodSetChunkEnable(uint aChunkID, bool aEnabled) {
    return PvResult.getCPtr(SetChunkEnable(aChunkID, aEnabled)).Handle;
  }

  /// <summary>
  /// aDestIP arrives as a UTF-16 native string, matching the LPWStr marshalling on delegate type
  /// 22.
  /// </summary>
  private void SwigDirectorMethodOnOpen([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string aDestIP, ushort aDestPort) {
    OnOpen(aDestIP, aDestPort);
  }

  /// <summary>
  /// Parameterless callbacks like this one just forward to the virtual method.
  /// </summary>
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
  /// Native pointers are wrapped without ownership, so disposing these wrappers leaves the native
  /// objects alone. A zero pointer becomes null.
  /// </summary>
  private void SwigDirectorMethodCreateRegisters(IntPtr aRegisterMap, IntPtr aFactory) {
    global::IPvRegisterMap reg_aRegisterMap = (aRegisterMap == global::System.IntPtr.Zero) ? null : new global::IPvRegisterMap(aRegisterMap, false);
    global::IPvRegisterFactory reg_aFactory = (aFactory == global::System.IntPtr.Zero) ? null : new global::IPvRegisterFactory(aFactory, false);
    CreateRegisters(reg_aRegisterMap, reg_aFactory);
  }

  /// <summary>
  /// Same wrapping as CreateRegisters, with a GenApi factory as the second argument.
  /// </summary>
  private void SwigDirectorMethodCreateGenApiFeatures(IntPtr aRegisterMap, IntPtr aFactory) {
    global::IPvRegisterMap reg_aRegisterMap = (aRegisterMap == global::System.IntPtr.Zero) ? null : new global::IPvRegisterMap(aRegisterMap, false);
    global::IPvGenApiFactory reg_aFactory = (aFactory == global::System.IntPtr.Zero) ? null : new global::IPvGenApiFactory(aFactory, false);
    CreateGenApiFeatures(reg_aRegisterMap, reg_aFactory);
  }

  /// <summary>
  /// Casts the native int back to PvPayloadType.
  /// </summary>
  private bool SwigDirectorMethodIsPayloadTypeSupported(int aPayloadType) {
    return IsPayloadTypeSupported((PvPayloadType)aPayloadType);
  }

  private void SwigDirectorMethodSetMultiPartAllowed(bool aAllowed) {
    SetMultiPartAllowed(aAllowed);
  }

  /// <summary>
  /// Both values are forwarded unchanged.
  /// </summary>
  private void SwigDirectorMethodSetLargeLeaderTrailerEnabled(bool aEnabled, uint aMaxMultiPartCount) {
    SetLargeLeaderTrailerEnabled(aEnabled, aMaxMultiPartCount);
  }

  /// <summary>
  /// Casts back to PvPayloadType and returns the result handle.
  /// </summary>
  private IntPtr SwigDirectorMethodSetTestPayloadFormatMode(int aPayloadType) {
    return PvResult.getCPtr(SetTestPayloadFormatMode((PvPayloadType)aPayloadType)).Handle;
  }

  /// <summary>
  /// The wrapper is recorded in PvBufferReferenceList before its address is returned. If the
  /// override returns null, addReference stores null, getCPtr yields a zero handle, and native code
  /// receives a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodAllocBuffer() {
    return PvBuffer.getCPtr(addReference(AllocBuffer())).Handle;
  }

  /// <summary>
  /// Creates a new non-owning wrapper for the incoming address, not the object recorded by
  /// addReference. A zero pointer is passed on as null.
  /// </summary>
  private void SwigDirectorMethodFreeBuffer(IntPtr aBuffer) {
    global::PvBuffer reg_aBuffer = (aBuffer == global::System.IntPtr.Zero) ? null : new global::PvBuffer(aBuffer, false);
    FreeBuffer(reg_aBuffer);
  }

  /// <summary>
  /// aNumBuffer flows straight through, and the result handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodGetTxNumBuffersToUse(out uint aNumBuffer) {
    return PvResult.getCPtr(GetTxNumBuffersToUse(out aNumBuffer)).Handle;
  }

  /// <summary>
  /// Same buffer wrapping as FreeBuffer. The override's result handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodQueueBuffer(IntPtr aBuffer) {
    global::PvBuffer reg_aBuffer = (aBuffer == global::System.IntPtr.Zero) ? null : new global::PvBuffer(aBuffer, false);
    return PvResult.getCPtr(QueueBuffer(reg_aBuffer)).Handle;
  }

  /// <summary>
  /// The bool result is forwarded unchanged.
  /// </summary>
  private bool SwigDirectorMethodPreQueueBufferProc() {
    return PreQueueBufferProc();
  }

  /// <summary>
  /// Forwards to the virtual method, which reaches the override.
  /// </summary>
  private void SwigDirectorMethodPostRetrieveBufferProc() {
    PostRetrieveBufferProc();
  }

  /// <summary>
  /// aBuffer is the address of a native pointer slot. The finally block writes the address of the
  /// override's buffer there as one 64-bit value. A null buffer, or a throw before assignment,
  /// writes zero.
  /// </summary>
  unsafe private IntPtr SwigDirectorMethodRetrieveBuffer(IntPtr aBuffer) {
    global::PvBuffer out_aBuffer = null;
    global::System.Runtime.InteropServices.HandleRef ret;
    try {
      ret = PvResult.getCPtr(RetrieveBuffer(out out_aBuffer));
      return ret.Handle;
    } finally {
      long[] pointer_aBuffer = new long[] { (long)PvBuffer.getCPtr(out_aBuffer).Handle.ToPointer() };
      global::System.Runtime.InteropServices.Marshal.Copy(pointer_aBuffer, 0, aBuffer, 1);
    }
  }

  /// <summary>
  /// Last callback, matching index 39.
  /// </summary>
  private void SwigDirectorMethodAbortQueuedBuffers() {
    AbortQueuedBuffers();
  }

  /// <summary>
  /// Delegate signatures use only types native code can pass. Enums travel as int, and results and
  /// buffers as IntPtr.
  /// </summary>
  internal delegate uint SwigDelegatePvStreamingChannelSourceDefault_0();
  internal delegate uint SwigDelegatePvStreamingChannelSourceDefault_1();
  internal delegate uint SwigDelegatePvStreamingChannelSourceDefault_2();
  internal delegate uint SwigDelegatePvStreamingChannelSourceDefault_3();
  internal delegate int SwigDelegatePvStreamingChannelSourceDefault_4();
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_5(out uint aMin, out uint aMax, out uint aInc);
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_6(out uint aMin, out uint aMax, out uint aInc);
  internal delegate uint SwigDelegatePvStreamingChannelSourceDefault_7();
  internal delegate uint SwigDelegatePvStreamingChannelSourceDefault_8();
  internal delegate int SwigDelegatePvStreamingChannelSourceDefault_9();
  internal delegate bool SwigDelegatePvStreamingChannelSourceDefault_10();
  internal delegate bool SwigDelegatePvStreamingChannelSourceDefault_11(uint aChunkID);
  /// <summary>
  /// The pixel type travels as an out int, while the method's own type list uses ByRef PvPixelType.
  /// </summary>
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_12(int aIndex, out int aPixelType);
  /// <summary>
  /// aName is a pointer to a slot that the callback fills with a PvString address.
  /// </summary>
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_13(int aIndex, out uint aID, IntPtr aName);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_14(out uint aMax);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_15(uint aWidth);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_16(uint aHeight);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_17(uint aOffsetX);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_18(uint aOffsetY);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_19(int aPixelType);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_20(bool aEnabled);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_21(uint aChunkID, bool aEnabled);
  /// <summary>
  /// The LPWStr attribute makes aDestIP marshal as a wide-character string.
  /// </summary>
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string aDestIP, ushort aDestPort);
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_23();
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_24();
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_25();
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_26(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_27(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate bool SwigDelegatePvStreamingChannelSourceDefault_28(int aPayloadType);
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_29(bool aAllowed);
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_30(bool aEnabled, uint aMaxMultiPartCount);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_31(int aPayloadType);
  /// <summary>
  /// Returns a buffer address, which is zero when the override returns null.
  /// </summary>
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_32();
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_33(IntPtr aBuffer);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_34(out uint aNumBuffer);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_35(IntPtr aBuffer);
  internal delegate bool SwigDelegatePvStreamingChannelSourceDefault_36();
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_37();
  /// <summary>
  /// aBuffer is a pointer to a slot that receives the retrieved buffer's address.
  /// </summary>
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceDefault_38(IntPtr aBuffer);
  internal delegate void SwigDelegatePvStreamingChannelSourceDefault_39();

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod compares against, in order. Index N
  /// belongs to the method registered through delegate N, and an empty array matches a
  /// parameterless method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  /// <summary>
  /// MakeByRefType gives the type of an out uint parameter, which is how the three outputs of
  /// GetWidthInfo are recognised.
  /// </summary>
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// The out parameter is a ByRef PvPixelType here, even though the callback delegate carries an
  /// out int.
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
  /// <summary>
  /// Lists the interface wrapper types exactly as the override must declare them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::IPvRegisterMap), typeof(global::IPvRegisterFactory) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::IPvRegisterMap), typeof(global::IPvGenApiFactory) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(PvPayloadType) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(bool), typeof(uint) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(PvPayloadType) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] {  };
  /// <summary>
  /// FreeBuffer and QueueBuffer take a PvBuffer by value, while swigMethodTypes38 lists
  /// RetrieveBuffer's as ByRef.
  /// </summary>
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(PvBuffer) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { typeof(uint).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(PvBuffer) };
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] {  };
  /// <summary>
  /// ByRef PvBuffer matches RetrieveBuffer's out parameter.
  /// </summary>
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(PvBuffer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] {  };
}
