/*
 * Wraps a native streaming-channel trigger source behind a managed class and forwards calls
 * through eBUSDotNetEdgePINVOKE. The same class also lets derived classes supply behaviour that
 * native code calls back into. The public constructor creates and owns the native object. It then
 * registers one delegate for each listed virtual method that the runtime type overrides; native
 * code invokes these delegates, which convert pointers and enums and call the managed override.
 * Virtual methods that have native implementations choose between two native entry points,
 * depending on whether an override exists. The buffer, image-format and open/close members have no
 * native fallback and throw unless overridden. Buffers that are handed to native code stay
 * referenced from a list on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

/// <summary>
/// Exposes three interface views of one native object, and each view's pointer is requested
/// separately through its explicit GetInterfaceCPtr. After disposal the stored handle is zero, so
/// any later call passes a null native pointer.
/// </summary>
public class PvStreamingChannelSourceTrigger : IPvSWStreamingChannelSourceSwigInterface, IPvStreamingChannelSourceSwigInterface, IPvRegisterEventSinkSwigInterface, IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper; as a HandleRef it keeps the wrapper reachable for
  /// the length of each interop call that receives it. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object on disposal. Dispose clears it after
  /// deleting, and swigRelease clears it when handing ownership off, so the native delete is issued
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without registering callbacks. Only the public constructor calls
  /// SwigDirectorConnect, so a wrapper built here never routes native virtual calls to managed
  /// overrides.
  /// </summary>
  internal PvStreamingChannelSourceTrigger(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null wrapper maps to a zero pointer
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(PvStreamingChannelSourceTrigger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller and returns the pointer captured before Dispose zeroes
  /// it. Example: an owning wrapper holding pointer P returns P and is left with a zero handle and
  /// ownership false. A null argument yields a zero pointer, and a non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(PvStreamingChannelSourceTrigger obj) {
    if (obj != null) {
      // Refusing here keeps a single owner per native object, because releasing memory this
      // wrapper does not own would create a second one.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Has to be cleared before Dispose runs; otherwise Dispose would delete the native object
      // that is being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed explicitly. It passes false, but the body
  /// below treats both paths the same way.
  /// </summary>
  ~PvStreamingChannelSourceTrigger() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit dispose keeps the finalizer from repeating the
  /// cleanup later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent: the zero-handle check turns every call after the first into a no-op. The lock
  /// serialises concurrent calls, such as an explicit Dispose racing the finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper only drops its pointer and leaves the native object to whoever owns
        // it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_PvStreamingChannelSourceTrigger(swigCPtr);
        }
        // With the handle zeroed, later calls pass a null native pointer and the next Dispose does
        // nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hidden from editor completion. Other wrappers use these explicit implementations to get the
  /// native pointer of this object as seen through a given interface.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef IPvSWStreamingChannelSourceSwigInterface.GetInterfaceCPtr() {
    // Passes the raw handle rather than the HandleRef, then pairs the returned pointer with this
    // wrapper so the wrapper stays alive while the new HandleRef is used.
    return new HandleRef(this, eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef IPvStreamingChannelSourceSwigInterface.GetInterfaceCPtr() {
    // Obtained through its own native call, so this pointer is not assumed to equal the ones
    // returned for the other two views.
    return new HandleRef(this, eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef IPvRegisterEventSinkSwigInterface.GetInterfaceCPtr() {
    // Gets the register-event-sink view in the same way as the two views above.
    return new HandleRef(this, eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_IPvRegisterEventSinkSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Keeps a managed PvBuffer reachable from this instance after its native pointer has been given
  /// to native code. It returns the same buffer so the call can be used inline, as the AllocBuffer
  /// callback does.
  /// </summary>
  internal PvBuffer addReference(PvBuffer aBuffer) {
    PvBufferReferenceList.Add (aBuffer);
    return aBuffer;
  }

  /// <summary>
  /// One delegate type per callback, numbered 0 to 48. The same numbers index the delegate fields,
  /// the swigMethodTypes arrays and the arguments of director_connect, so reordering one of them
  /// alone attaches callbacks to the wrong native slots. Enums cross as int, PvResult values as
  /// IntPtr, and object arguments as raw pointers.
  /// </summary>
  internal delegate uint SwigDelegatePvStreamingChannelSourceTrigger_0();
  internal delegate uint SwigDelegatePvStreamingChannelSourceTrigger_1();
  internal delegate uint SwigDelegatePvStreamingChannelSourceTrigger_2();
  internal delegate uint SwigDelegatePvStreamingChannelSourceTrigger_3();
  internal delegate int SwigDelegatePvStreamingChannelSourceTrigger_4();
  /// <summary>
  /// The out parameters are filled by the managed override and marshalled back to the native
  /// caller; delegate 6 has the same shape for height.
  /// </summary>
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_5(out uint aMin, out uint aMax, out uint aInc);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_6(out uint aMin, out uint aMax, out uint aInc);
  internal delegate uint SwigDelegatePvStreamingChannelSourceTrigger_7();
  internal delegate uint SwigDelegatePvStreamingChannelSourceTrigger_8();
  internal delegate int SwigDelegatePvStreamingChannelSourceTrigger_9();
  internal delegate bool SwigDelegatePvStreamingChannelSourceTrigger_10();
  internal delegate bool SwigDelegatePvStreamingChannelSourceTrigger_11(uint aChunkID);
  /// <summary>
  /// Returns a native PvResult pointer and sends the pixel type out as its int value.
  /// </summary>
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_12(int aIndex, out int aPixelType);
  /// <summary>
  /// aName is a raw pointer to native storage for one pointer. SwigDirectorMethodGetSupportedChunk
  /// writes a PvString pointer into it rather than returning text.
  /// </summary>
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_13(int aIndex, out uint aID, IntPtr aName);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_14(out uint aMax);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_15(uint aWidth);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_16(uint aHeight);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_17(uint aOffsetX);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_18(uint aOffsetY);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_19(int aPixelType);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_20(bool aEnabled);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_21(uint aChunkID, bool aEnabled);
  /// <summary>
  /// The destination address arrives as a UTF-16 LPWStr and reaches the override as a managed
  /// string.
  /// </summary>
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_22([MarshalAs(UnmanagedType.LPWStr)] string aDestIP, ushort aDestPort);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_23();
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_24();
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_25();
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_26(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_27(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate bool SwigDelegatePvStreamingChannelSourceTrigger_28(int aPayloadType);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_29(bool aAllowed);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_30(bool aEnabled, uint aMaxMultiPartCount);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_31(int aPayloadType);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_32();
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_33(IntPtr aBuffer);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_34(out uint aNumBuffer);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_35(IntPtr aBuffer);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_36();
  /// <summary>
  /// aBuffer is the address of a native slot; SwigDirectorMethodRetrieveBuffer writes the PvBuffer
  /// pointer into it instead of returning the buffer.
  /// </summary>
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_37(IntPtr aBuffer);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_38();
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_39(IntPtr aRegister);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_40(IntPtr aRegister);
  internal delegate IntPtr SwigDelegatePvStreamingChannelSourceTrigger_41(IntPtr aRegister, IntPtr aStore);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_42();
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_43(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_44(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_45(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_46(IntPtr aRegisterMap, IntPtr aFactory);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_47(IntPtr aRegister);
  internal delegate void SwigDelegatePvStreamingChannelSourceTrigger_48(IntPtr aRegister);

  /// <summary>
  /// Holds the delegates given to native code. They are kept as fields because native code holds
  /// only function pointers, which do not keep a delegate alive, so each delegate must stay
  /// reachable through this object. Slots for methods the runtime type does not override stay null.
  /// </summary>
  private SwigDelegatePvStreamingChannelSourceTrigger_0 swigDelegate0;
  private SwigDelegatePvStreamingChannelSourceTrigger_1 swigDelegate1;
  private SwigDelegatePvStreamingChannelSourceTrigger_2 swigDelegate2;
  private SwigDelegatePvStreamingChannelSourceTrigger_3 swigDelegate3;
  private SwigDelegatePvStreamingChannelSourceTrigger_4 swigDelegate4;
  private SwigDelegatePvStreamingChannelSourceTrigger_5 swigDelegate5;
  private SwigDelegatePvStreamingChannelSourceTrigger_6 swigDelegate6;
  private SwigDelegatePvStreamingChannelSourceTrigger_7 swigDelegate7;
  private SwigDelegatePvStreamingChannelSourceTrigger_8 swigDelegate8;
  private SwigDelegatePvStreamingChannelSourceTrigger_9 swigDelegate9;
  private SwigDelegatePvStreamingChannelSourceTrigger_10 swigDelegate10;
  private SwigDelegatePvStreamingChannelSourceTrigger_11 swigDelegate11;
  private SwigDelegatePvStreamingChannelSourceTrigger_12 swigDelegate12;
  private SwigDelegatePvStreamingChannelSourceTrigger_13 swigDelegate13;
  private SwigDelegatePvStreamingChannelSourceTrigger_14 swigDelegate14;
  private SwigDelegatePvStreamingChannelSourceTrigger_15 swigDelegate15;
  private SwigDelegatePvStreamingChannelSourceTrigger_16 swigDelegate16;
  private SwigDelegatePvStreamingChannelSourceTrigger_17 swigDelegate17;
  private SwigDelegatePvStreamingChannelSourceTrigger_18 swigDelegate18;
  private SwigDelegatePvStreamingChannelSourceTrigger_19 swigDelegate19;
  private SwigDelegatePvStreamingChannelSourceTrigger_20 swigDelegate20;
  private SwigDelegatePvStreamingChannelSourceTrigger_21 swigDelegate21;
  private SwigDelegatePvStreamingChannelSourceTrigger_22 swigDelegate22;
  private SwigDelegatePvStreamingChannelSourceTrigger_23 swigDelegate23;
  private SwigDelegatePvStreamingChannelSourceTrigger_24 swigDelegate24;
  private SwigDelegatePvStreamingChannelSourceTrigger_25 swigDelegate25;
  private SwigDelegatePvStreamingChannelSourceTrigger_26 swigDelegate26;
  private SwigDelegatePvStreamingChannelSourceTrigger_27 swigDelegate27;
  private SwigDelegatePvStreamingChannelSourceTrigger_28 swigDelegate28;
  private SwigDelegatePvStreamingChannelSourceTrigger_29 swigDelegate29;
  private SwigDelegatePvStreamingChannelSourceTrigger_30 swigDelegate30;
  private SwigDelegatePvStreamingChannelSourceTrigger_31 swigDelegate31;
  private SwigDelegatePvStreamingChannelSourceTrigger_32 swigDelegate32;
  private SwigDelegatePvStreamingChannelSourceTrigger_33 swigDelegate33;
  private SwigDelegatePvStreamingChannelSourceTrigger_34 swigDelegate34;
  private SwigDelegatePvStreamingChannelSourceTrigger_35 swigDelegate35;
  private SwigDelegatePvStreamingChannelSourceTrigger_36 swigDelegate36;
  private SwigDelegatePvStreamingChannelSourceTrigger_37 swigDelegate37;
  private SwigDelegatePvStreamingChannelSourceTrigger_38 swigDelegate38;
  private SwigDelegatePvStreamingChannelSourceTrigger_39 swigDelegate39;
  private SwigDelegatePvStreamingChannelSourceTrigger_40 swigDelegate40;
  private SwigDelegatePvStreamingChannelSourceTrigger_41 swigDelegate41;
  private SwigDelegatePvStreamingChannelSourceTrigger_42 swigDelegate42;
  private SwigDelegatePvStreamingChannelSourceTrigger_43 swigDelegate43;
  private SwigDelegatePvStreamingChannelSourceTrigger_44 swigDelegate44;
  private SwigDelegatePvStreamingChannelSourceTrigger_45 swigDelegate45;
  private SwigDelegatePvStreamingChannelSourceTrigger_46 swigDelegate46;
  private SwigDelegatePvStreamingChannelSourceTrigger_47 swigDelegate47;
  private SwigDelegatePvStreamingChannelSourceTrigger_48 swigDelegate48;

  /// <summary>
  /// Holds every buffer that an AllocBuffer override returns to native code, added through
  /// addReference.
  /// </summary>
  private List<PvBuffer> PvBufferReferenceList = new List<PvBuffer> ();

  /// <summary>
  /// Creates the native object with ownership true, then connects the callbacks. The chained
  /// constructor has to run first because SwigDirectorConnect passes swigCPtr to native code.
  /// GetType() already reports the most derived type at this point, so overrides are detected
  /// before any derived constructor body runs.
  /// </summary>
  public PvStreamingChannelSourceTrigger(uint mChannel, uint aRegisterBaseAddress) : this(eBUSDotNetEdgePINVOKE.new_PvStreamingChannelSourceTrigger(mChannel, aRegisterBaseAddress), true) {
    // Derived fields assigned in a derived constructor body are not yet set when the callbacks are
    // registered here.
    SwigDirectorConnect();
  }

  /// <summary>
  /// If the runtime type overrides this method, a base call from the override lands here and the
  /// check selects the entry point named as explicit to this class. Without an override, the
  /// ordinary native entry point runs. Every virtual method below that has a native fallback makes
  /// the same two-way choice.
  /// </summary>
  public virtual void OnStreamingStart() {
    if (SwigDerivedClassHasMethod("OnStreamingStart", swigMethodTypes24)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_OnStreamingStartSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_OnStreamingStart(swigCPtr);
  }

  /// <summary>
  /// Same choice as OnStreamingStart, keyed on slot 25's signature.
  /// </summary>
  public virtual void OnStreamingStop() {
    if (SwigDerivedClassHasMethod("OnStreamingStop", swigMethodTypes25)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_OnStreamingStopSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_OnStreamingStop(swigCPtr);
  }

  /// <summary>
  /// Unlike its neighbours, this method makes no override check and always calls the single native
  /// entry point. SwigDirectorConnect has no slot for it, so no callback leads to a managed
  /// override of it.
  /// </summary>
  public virtual bool PreQueueBufferProc() {
    return eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PreQueueBufferProc(swigCPtr);
  }

  /// <summary>
  /// Slot 36; an override that calls base reaches the explicit native entry point.
  /// </summary>
  public virtual void PostRetrieveBufferProc() {
    if (SwigDerivedClassHasMethod("PostRetrieveBufferProc", swigMethodTypes36)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PostRetrieveBufferProcSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PostRetrieveBufferProc(swigCPtr);
  }

  /// <summary>
  /// The reflection check runs on every call and scans all methods of the runtime type, so its cost
  /// grows with the size of the derived class.
  /// </summary>
  public virtual void CreateRegisters(IPvRegisterMap aRegisterMap, IPvRegisterFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateRegisters", swigMethodTypes26)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateRegistersSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvRegisterFactory.getCPtr(aFactory)); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateRegisters(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvRegisterFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// Same pattern as CreateRegisters, but with a GenApi factory; connected through slot 27.
  /// </summary>
  public virtual void CreateGenApiFeatures(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateGenApiFeatures", swigMethodTypes27)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateGenApiFeaturesSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory)); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateGenApiFeatures(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// Wraps the returned native pointer in a new PvResult with the ownership flag true. aNumBuffer
  /// is filled by whichever native entry point runs.
  /// </summary>
  public virtual PvResult GetTxNumBuffersToUse(out uint aNumBuffer) {
    return new PvResult((SwigDerivedClassHasMethod("GetTxNumBuffersToUse", swigMethodTypes34) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_GetTxNumBuffersToUseSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, out aNumBuffer) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_GetTxNumBuffersToUse(swigCPtr, out aNumBuffer)), true);
  }

  /// <summary>
  /// Passes the register's pointer to native code and wraps the result the same way as
  /// GetTxNumBuffersToUse.
  /// </summary>
  public virtual PvResult PreRead(IPvRegister aRegister) {
    return new PvResult((SwigDerivedClassHasMethod("PreRead", swigMethodTypes39) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PreReadSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, IPvRegister.getCPtr(aRegister)) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PreRead(swigCPtr, IPvRegister.getCPtr(aRegister))), true);
  }

  /// <summary>
  /// Mirror of PreRead for writes; slot 40.
  /// </summary>
  public virtual PvResult PreWrite(IPvRegister aRegister) {
    return new PvResult((SwigDerivedClassHasMethod("PreWrite", swigMethodTypes40) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PreWriteSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, IPvRegister.getCPtr(aRegister)) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PreWrite(swigCPtr, IPvRegister.getCPtr(aRegister))), true);
  }

  /// <summary>
  /// Takes two object arguments, and both pointers are passed through unchanged.
  /// </summary>
  public virtual PvResult Persist(IPvRegister aRegister, IPvRegisterStore aStore) {
    return new PvResult((SwigDerivedClassHasMethod("Persist", swigMethodTypes41) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PersistSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, IPvRegister.getCPtr(aRegister), IPvRegisterStore.getCPtr(aStore)) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_Persist(swigCPtr, IPvRegister.getCPtr(aRegister), IPvRegisterStore.getCPtr(aStore))), true);
  }

  /// <summary>
  /// Managed callers reach the native firing logic directly, while native code reaches an override
  /// through delegate slot 42.
  /// </summary>
  public virtual void FireTrigger() {
    if (SwigDerivedClassHasMethod("FireTrigger", swigMethodTypes42)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_FireTriggerSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_FireTrigger(swigCPtr);
  }

  /// <summary>
  /// Passes the enum as its int value, so the numeric values of TriggerSelectorEnum must match what
  /// native code expects.
  /// </summary>
  public void AddSelector(TriggerSelectorEnum aIndex, IPvTriggerSelector aSelector) {
    eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_AddSelector(swigCPtr, (int)aIndex, IPvTriggerSelector.getCPtr(aSelector));
  }

  /// <summary>
  /// Passes the callback object's native pointer, not a managed delegate, so nothing here keeps the
  /// callback wrapper alive.
  /// </summary>
  public void AddSelectorTriggerCallback(TriggerSelectorEnum aIndex, IPvTriggerCallback aCallback) {
    eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_AddSelectorTriggerCallback(swigCPtr, (int)aIndex, IPvTriggerCallback.getCPtr(aCallback));
  }

  /// <summary>
  /// The only call in this class that checks for a pending exception afterwards; anything recorded
  /// during the native call is rethrown here as a managed exception.
  /// </summary>
  public void AddSource(uint aIndex, string aName) {
    eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_AddSource(swigCPtr, aIndex, aName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-virtual; reads trigger state directly from native code without any override check.
  /// </summary>
  public bool GetMode() {
    return eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_GetMode(swigCPtr);
  }

  /// <summary>
  /// Non-virtual read of the current source index from native state.
  /// </summary>
  public uint GetSource() {
    return eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_GetSource(swigCPtr);
  }

  /// <summary>
  /// Protected, yet still connected through slot 43, so native code can call a derived override
  /// even though managed code outside the hierarchy cannot.
  /// </summary>
  protected virtual void CreateTriggerSelector(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateTriggerSelector", swigMethodTypes43)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateTriggerSelectorSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory)); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateTriggerSelector(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// Slot 44; same wrapping and dispatch as CreateTriggerSelector.
  /// </summary>
  protected virtual void CreateTriggerMode(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateTriggerMode", swigMethodTypes44)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateTriggerModeSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory)); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateTriggerMode(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// Slot 45; same pattern.
  /// </summary>
  protected virtual void CreateTriggerSource(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateTriggerSource", swigMethodTypes45)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateTriggerSourceSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory)); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateTriggerSource(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// Slot 46; same pattern.
  /// </summary>
  protected virtual void CreateTriggerSoftware(IPvRegisterMap aRegisterMap, IPvGenApiFactory aFactory) {
    if (SwigDerivedClassHasMethod("CreateTriggerSoftware", swigMethodTypes46)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateTriggerSoftwareSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory)); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_CreateTriggerSoftware(swigCPtr, IPvRegisterMap.getCPtr(aRegisterMap), IPvGenApiFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// Has no native fallback: calling this base body throws. A derived class must override it and
  /// each throwing member down to AbortQueuedBuffers. If a member is not overridden, its slot stays
  /// null, so native callers never reach the throwing body through a callback.
  /// </summary>
  public virtual uint GetWidth() {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Override required; connected through slot 1.
  /// </summary>
  public virtual uint GetHeight() {
    throw new System.NotImplementedException("Override in C#");
  }

  public virtual uint GetOffsetX() {
    throw new System.NotImplementedException("Override in C#");
  }

  public virtual uint GetOffsetY() {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// The callback casts the result to int, so values outside the declared enum members pass through
  /// unchanged.
  /// </summary>
  public virtual PvPixelType GetPixelType() {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// An override must assign all three out values, as C# requires; they are copied back to the
  /// native caller.
  /// </summary>
  public virtual void GetWidthInfo(out uint aMin, out uint aMax, out uint aInc) {
    throw new System.NotImplementedException("Override in C#");
  }

  public virtual void GetHeightInfo(out uint aMin, out uint aMax, out uint aInc) {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Override required; slot 7.
  /// </summary>
  public virtual uint GetChunksSize() {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Override required; slot 8.
  /// </summary>
  public virtual uint GetPayloadSize() {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Returned to native code as an int through slot 9.
  /// </summary>
  public virtual PvScanType GetScanType() {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Override required; slot 10.
  /// </summary>
  public virtual bool GetChunkModeActive() {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// The chunk ID is passed through from native code unchanged; slot 11.
  /// </summary>
  public virtual bool GetChunkEnable(uint aChunkID) {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// The out pixel type is written back to native code even when the override throws, through the
  /// finally in the callback.
  /// </summary>
  public virtual PvResult GetSupportedPixelType(int aIndex, out PvPixelType aPixelType) {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// The out name is turned into a native PvString by the callback; a name left unassigned is
  /// impossible in C#, and if the override throws, the empty default is sent.
  /// </summary>
  public virtual PvResult GetSupportedChunk(int aIndex, out uint aID, out string aName) {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Override required; the returned PvResult's handle becomes the callback's return value.
  /// </summary>
  public virtual PvResult SetWidth(uint aWidth) {
    throw new System.NotImplementedException("Override in C#");
  }

  public virtual PvResult SetHeight(uint aHeight) {
    throw new System.NotImplementedException("Override in C#");
  }

  public virtual PvResult SetOffsetX(uint aOffsetX) {
    throw new System.NotImplementedException("Override in C#");
  }

  public virtual PvResult SetOffsetY(uint aOffsetY) {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Receives the pixel type cast from native int without validation.
  /// </summary>
  public virtual PvResult SetPixelType(PvPixelType aPixelType) {
    throw new System.NotImplementedException("Override in C#");
  }

  public virtual PvResult SetChunkModeActive(bool aEnabled) {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Takes two arguments from native code, a chunk ID and a flag; slot 21.
  /// </summary>
  public virtual PvResult SetChunkEnable(uint aChunkID, bool aEnabled) {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Called from native code with the destination address and port through slot 22.
  /// </summary>
  public virtual void OnOpen(string aDestIP, ushort aDestPort) {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Override required; slot 23.
  /// </summary>
  public virtual void OnClose() {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// The callback passes the returned buffer through addReference before handing its pointer to
  /// native code.
  /// </summary>
  public virtual PvBuffer AllocBuffer() {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Receives a new non-owning wrapper around the native pointer, or null for a zero pointer.
  /// </summary>
  public virtual void FreeBuffer(PvBuffer aBuffer) {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// The buffer argument is a new wrapper object on every call, never the same instance that
  /// AllocBuffer returned, so comparing references against allocated buffers fails.
  /// </summary>
  public virtual PvResult QueueBuffer(PvBuffer aBuffer) {
    throw new System.NotImplementedException("Override in C#");
  }

  public virtual PvResult RetrieveBuffer(out PvBuffer aBuffer) {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Override required; slot 38.
  /// </summary>
  public virtual void AbortQueuedBuffers() {
    throw new System.NotImplementedException("Override in C#");
  }

  /// <summary>
  /// Has a native fallback, unlike the throwing members above it; connected through slot 14.
  /// </summary>
  public virtual PvResult GetGevSCPSPacketSizeInfo(out uint aMax) {
    return new PvResult((SwigDerivedClassHasMethod("GetGevSCPSPacketSizeInfo", swigMethodTypes14) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_GetGevSCPSPacketSizeInfoSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, out aMax) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_GetGevSCPSPacketSizeInfo(swigCPtr, out aMax)), true);
  }

  /// <summary>
  /// The payload type crosses as int in both directions.
  /// </summary>
  public virtual bool IsPayloadTypeSupported(PvPayloadType aPayloadType) {
    return (SwigDerivedClassHasMethod("IsPayloadTypeSupported", swigMethodTypes28) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_IsPayloadTypeSupportedSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, (int)aPayloadType) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_IsPayloadTypeSupported(swigCPtr, (int)aPayloadType));
  }

  /// <summary>
  /// Slot 29; same two-way dispatch as the other members with a native fallback.
  /// </summary>
  public virtual void SetMultiPartAllowed(bool aAllowed) {
    if (SwigDerivedClassHasMethod("SetMultiPartAllowed", swigMethodTypes29)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_SetMultiPartAllowedSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, aAllowed); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_SetMultiPartAllowed(swigCPtr, aAllowed);
  }

  /// <summary>
  /// aMaxMultiPartCount is passed on unchanged, with no range check on the managed side.
  /// </summary>
  public virtual void SetLargeLeaderTrailerEnabled(bool aEnabled, uint aMaxMultiPartCount) {
    if (SwigDerivedClassHasMethod("SetLargeLeaderTrailerEnabled", swigMethodTypes30)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_SetLargeLeaderTrailerEnabledSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, aEnabled, aMaxMultiPartCount); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_SetLargeLeaderTrailerEnabled(swigCPtr, aEnabled, aMaxMultiPartCount);
  }

  /// <summary>
  /// The payload type is cast to int for both native entry points, and the result is wrapped as an
  /// owning PvResult.
  /// </summary>
  public virtual PvResult SetTestPayloadFormatMode(PvPayloadType aPayloadType) {
    return new PvResult((SwigDerivedClassHasMethod("SetTestPayloadFormatMode", swigMethodTypes31) ? eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_SetTestPayloadFormatModeSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, (int)aPayloadType) : eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_SetTestPayloadFormatMode(swigCPtr, (int)aPayloadType)), true);
  }

  /// <summary>
  /// Slot 47; a zero register pointer from native code arrives here as null.
  /// </summary>
  public virtual void PostRead(IPvRegister aRegister) {
    if (SwigDerivedClassHasMethod("PostRead", swigMethodTypes47)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PostReadSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, IPvRegister.getCPtr(aRegister)); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PostRead(swigCPtr, IPvRegister.getCPtr(aRegister));
  }

  /// <summary>
  /// Slot 48; same pattern as PostRead.
  /// </summary>
  public virtual void PostWrite(IPvRegister aRegister) {
    if (SwigDerivedClassHasMethod("PostWrite", swigMethodTypes48)) eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PostWriteSwigExplicitPvStreamingChannelSourceTrigger(swigCPtr, IPvRegister.getCPtr(aRegister)); else eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_PostWrite(swigCPtr, IPvRegister.getCPtr(aRegister));
  }

  /// <summary>
  /// Builds delegates only for the methods the runtime type overrides, then passes all 49 slots to
  /// native code in one call. For a plain PvStreamingChannelSourceTrigger every check fails, so all
  /// 49 slots are null. Each check is a separate reflection scan, which makes construction cost 49
  /// scans.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test uses the signature array with the same index as the delegate it guards.
    if (SwigDerivedClassHasMethod("GetWidth", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePvStreamingChannelSourceTrigger_0(SwigDirectorMethodGetWidth);
    if (SwigDerivedClassHasMethod("GetHeight", swigMethodTypes1))
      swigDelegate1 = new SwigDelegatePvStreamingChannelSourceTrigger_1(SwigDirectorMethodGetHeight);
    if (SwigDerivedClassHasMethod("GetOffsetX", swigMethodTypes2))
      swigDelegate2 = new SwigDelegatePvStreamingChannelSourceTrigger_2(SwigDirectorMethodGetOffsetX);
    if (SwigDerivedClassHasMethod("GetOffsetY", swigMethodTypes3))
      swigDelegate3 = new SwigDelegatePvStreamingChannelSourceTrigger_3(SwigDirectorMethodGetOffsetY);
    if (SwigDerivedClassHasMethod("GetPixelType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegatePvStreamingChannelSourceTrigger_4(SwigDirectorMethodGetPixelType);
    if (SwigDerivedClassHasMethod("GetWidthInfo", swigMethodTypes5))
      swigDelegate5 = new SwigDelegatePvStreamingChannelSourceTrigger_5(SwigDirectorMethodGetWidthInfo);
    if (SwigDerivedClassHasMethod("GetHeightInfo", swigMethodTypes6))
      swigDelegate6 = new SwigDelegatePvStreamingChannelSourceTrigger_6(SwigDirectorMethodGetHeightInfo);
    if (SwigDerivedClassHasMethod("GetChunksSize", swigMethodTypes7))
      swigDelegate7 = new SwigDelegatePvStreamingChannelSourceTrigger_7(SwigDirectorMethodGetChunksSize);
    if (SwigDerivedClassHasMethod("GetPayloadSize", swigMethodTypes8))
      swigDelegate8 = new SwigDelegatePvStreamingChannelSourceTrigger_8(SwigDirectorMethodGetPayloadSize);
    if (SwigDerivedClassHasMethod("GetScanType", swigMethodTypes9))
      swigDelegate9 = new SwigDelegatePvStreamingChannelSourceTrigger_9(SwigDirectorMethodGetScanType);
    if (SwigDerivedClassHasMethod("GetChunkModeActive", swigMethodTypes10))
      swigDelegate10 = new SwigDelegatePvStreamingChannelSourceTrigger_10(SwigDirectorMethodGetChunkModeActive);
    if (SwigDerivedClassHasMethod("GetChunkEnable", swigMethodTypes11))
      swigDelegate11 = new SwigDelegatePvStreamingChannelSourceTrigger_11(SwigDirectorMethodGetChunkEnable);
    if (SwigDerivedClassHasMethod("GetSupportedPixelType", swigMethodTypes12))
      swigDelegate12 = new SwigDelegatePvStreamingChannelSourceTrigger_12(SwigDirectorMethodGetSupportedPixelType);
    if (SwigDerivedClassHasMethod("GetSupportedChunk", swigMethodTypes13))
      swigDelegate13 = new SwigDelegatePvStreamingChannelSourceTrigger_13(SwigDirectorMethodGetSupportedChunk);
    // Slot 14 sits between the getters and setters by number, not by declaration order in the
    // class.
    if (SwigDerivedClassHasMethod("GetGevSCPSPacketSizeInfo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegatePvStreamingChannelSourceTrigger_14(SwigDirectorMethodGetGevSCPSPacketSizeInfo);
    if (SwigDerivedClassHasMethod("SetWidth", swigMethodTypes15))
      swigDelegate15 = new SwigDelegatePvStreamingChannelSourceTrigger_15(SwigDirectorMethodSetWidth);
    if (SwigDerivedClassHasMethod("SetHeight", swigMethodTypes16))
      swigDelegate16 = new SwigDelegatePvStreamingChannelSourceTrigger_16(SwigDirectorMethodSetHeight);
    if (SwigDerivedClassHasMethod("SetOffsetX", swigMethodTypes17))
      swigDelegate17 = new SwigDelegatePvStreamingChannelSourceTrigger_17(SwigDirectorMethodSetOffsetX);
    if (SwigDerivedClassHasMethod("SetOffsetY", swigMethodTypes18))
      swigDelegate18 = new SwigDelegatePvStreamingChannelSourceTrigger_18(SwigDirectorMethodSetOffsetY);
    if (SwigDerivedClassHasMethod("SetPixelType", swigMethodTypes19))
      swigDelegate19 = new SwigDelegatePvStreamingChannelSourceTrigger_19(SwigDirectorMethodSetPixelType);
    if (SwigDerivedClassHasMethod("SetChunkModeActive", swigMethodTypes20))
      swigDelegate20 = new SwigDelegatePvStreamingChannelSourceTrigger_20(SwigDirectorMethodSetChunkModeActive);
    if (SwigDerivedClassHasMethod("SetChunkEnable", swigMethodTypes21))
      swigDelegate21 = new SwigDelegatePvStreamingChannelSourceTrigger_21(SwigDirectorMethodSetChunkEnable);
    if (SwigDerivedClassHasMethod("OnOpen", swigMethodTypes22))
      swigDelegate22 = new SwigDelegatePvStreamingChannelSourceTrigger_22(SwigDirectorMethodOnOpen);
    if (SwigDerivedClassHasMethod("OnClose", swigMethodTypes23))
      swigDelegate23 = new SwigDelegatePvStreamingChannelSourceTrigger_23(SwigDirectorMethodOnClose);
    if (SwigDerivedClassHasMethod("OnStreamingStart", swigMethodTypes24))
      swigDelegate24 = new SwigDelegatePvStreamingChannelSourceTrigger_24(SwigDirectorMethodOnStreamingStart);
    if (SwigDerivedClassHasMethod("OnStreamingStop", swigMethodTypes25))
      swigDelegate25 = new SwigDelegatePvStreamingChannelSourceTrigger_25(SwigDirectorMethodOnStreamingStop);
    if (SwigDerivedClassHasMethod("CreateRegisters", swigMethodTypes26))
      swigDelegate26 = new SwigDelegatePvStreamingChannelSourceTrigger_26(SwigDirectorMethodCreateRegisters);
    if (SwigDerivedClassHasMethod("CreateGenApiFeatures", swigMethodTypes27))
      swigDelegate27 = new SwigDelegatePvStreamingChannelSourceTrigger_27(SwigDirectorMethodCreateGenApiFeatures);
    if (SwigDerivedClassHasMethod("IsPayloadTypeSupported", swigMethodTypes28))
      swigDelegate28 = new SwigDelegatePvStreamingChannelSourceTrigger_28(SwigDirectorMethodIsPayloadTypeSupported);
    if (SwigDerivedClassHasMethod("SetMultiPartAllowed", swigMethodTypes29))
      swigDelegate29 = new SwigDelegatePvStreamingChannelSourceTrigger_29(SwigDirectorMethodSetMultiPartAllowed);
    if (SwigDerivedClassHasMethod("SetLargeLeaderTrailerEnabled", swigMethodTypes30))
      swigDelegate30 = new SwigDelegatePvStreamingChannelSourceTrigger_30(SwigDirectorMethodSetLargeLeaderTrailerEnabled);
    if (SwigDerivedClassHasMethod("SetTestPayloadFormatMode", swigMethodTypes31))
      swigDelegate31 = new SwigDelegatePvStreamingChannelSourceTrigger_31(SwigDirectorMethodSetTestPayloadFormatMode);
    // AllocBuffer is connected like any other slot; the reference keeping happens in its callback.
    if (SwigDerivedClassHasMethod("AllocBuffer", swigMethodTypes32))
      swigDelegate32 = new SwigDelegatePvStreamingChannelSourceTrigger_32(SwigDirectorMethodAllocBuffer);
    if (SwigDerivedClassHasMethod("FreeBuffer", swigMethodTypes33))
      swigDelegate33 = new SwigDelegatePvStreamingChannelSourceTrigger_33(SwigDirectorMethodFreeBuffer);
    if (SwigDerivedClassHasMethod("GetTxNumBuffersToUse", swigMethodTypes34))
      swigDelegate34 = new SwigDelegatePvStreamingChannelSourceTrigger_34(SwigDirectorMethodGetTxNumBuffersToUse);
    if (SwigDerivedClassHasMethod("QueueBuffer", swigMethodTypes35))
      swigDelegate35 = new SwigDelegatePvStreamingChannelSourceTrigger_35(SwigDirectorMethodQueueBuffer);
    if (SwigDerivedClassHasMethod("PostRetrieveBufferProc", swigMethodTypes36))
      swigDelegate36 = new SwigDelegatePvStreamingChannelSourceTrigger_36(SwigDirectorMethodPostRetrieveBufferProc);
    if (SwigDerivedClassHasMethod("RetrieveBuffer", swigMethodTypes37))
      swigDelegate37 = new SwigDelegatePvStreamingChannelSourceTrigger_37(SwigDirectorMethodRetrieveBuffer);
    if (SwigDerivedClassHasMethod("AbortQueuedBuffers", swigMethodTypes38))
      swigDelegate38 = new SwigDelegatePvStreamingChannelSourceTrigger_38(SwigDirectorMethodAbortQueuedBuffers);
    if (SwigDerivedClassHasMethod("PreRead", swigMethodTypes39))
      swigDelegate39 = new SwigDelegatePvStreamingChannelSourceTrigger_39(SwigDirectorMethodPreRead);
    if (SwigDerivedClassHasMethod("PreWrite", swigMethodTypes40))
      swigDelegate40 = new SwigDelegatePvStreamingChannelSourceTrigger_40(SwigDirectorMethodPreWrite);
    if (SwigDerivedClassHasMethod("Persist", swigMethodTypes41))
      swigDelegate41 = new SwigDelegatePvStreamingChannelSourceTrigger_41(SwigDirectorMethodPersist);
    if (SwigDerivedClassHasMethod("FireTrigger", swigMethodTypes42))
      swigDelegate42 = new SwigDelegatePvStreamingChannelSourceTrigger_42(SwigDirectorMethodFireTrigger);
    if (SwigDerivedClassHasMethod("CreateTriggerSelector", swigMethodTypes43))
      swigDelegate43 = new SwigDelegatePvStreamingChannelSourceTrigger_43(SwigDirectorMethodCreateTriggerSelector);
    if (SwigDerivedClassHasMethod("CreateTriggerMode", swigMethodTypes44))
      swigDelegate44 = new SwigDelegatePvStreamingChannelSourceTrigger_44(SwigDirectorMethodCreateTriggerMode);
    if (SwigDerivedClassHasMethod("CreateTriggerSource", swigMethodTypes45))
      swigDelegate45 = new SwigDelegatePvStreamingChannelSourceTrigger_45(SwigDirectorMethodCreateTriggerSource);
    if (SwigDerivedClassHasMethod("CreateTriggerSoftware", swigMethodTypes46))
      swigDelegate46 = new SwigDelegatePvStreamingChannelSourceTrigger_46(SwigDirectorMethodCreateTriggerSoftware);
    if (SwigDerivedClassHasMethod("PostRead", swigMethodTypes47))
      swigDelegate47 = new SwigDelegatePvStreamingChannelSourceTrigger_47(SwigDirectorMethodPostRead);
    // The last slot; its number must match the final director_connect argument.
    if (SwigDerivedClassHasMethod("PostWrite", swigMethodTypes48))
      swigDelegate48 = new SwigDelegatePvStreamingChannelSourceTrigger_48(SwigDirectorMethodPostWrite);
    // Argument order must follow the delegate type numbering, and null entries are passed as null.
    eBUSDotNetEdgePINVOKE.PvStreamingChannelSourceTrigger_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48);
  }

  /// <summary>
  /// Tells whether the runtime type overrides a named virtual method. It matches by name and exact
  /// parameter types, with by-ref types for out parameters. A method counts only if it is virtual,
  /// declared in a strict subclass, and has its base definition in a different type. Example: class
  /// T overriding uint GetWidth() gives DeclaringType T with the base definition declared here, so
  /// true. A `new virtual` GetWidth in T is its own base definition, so false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Includes non-public instance methods so that protected overrides such as
    // CreateTriggerSelector are found.
    foreach (System.Reflection.MethodInfo methodInfo in GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      // Skips methods without a declaring type before the subclass test below dereferences it.
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Overloads with a different parameter count are skipped before any types are compared.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Stops at the first mismatch; types must be identical, so a more derived parameter type
      // does not match.
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      // An override declared in an intermediate subclass also counts, because the test compares
      // only the declaring type with the base definition's declaring type.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(PvStreamingChannelSourceTrigger)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Callback target for slot 0: it calls the virtual method so the derived override runs, and it
  /// returns the result unchanged.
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
  /// Enum to int for native code; unknown numeric values survive the round trip because the cast
  /// does not validate.
  /// </summary>
  private int SwigDirectorMethodGetPixelType() {
    return (int)GetPixelType();
  }

  /// <summary>
  /// Forwards the native out slots straight to the override's out parameters.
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

  /// <summary>
  /// Same enum-to-int conversion as the pixel type getter.
  /// </summary>
  private int SwigDirectorMethodGetScanType() {
    return (int)GetScanType();
  }

  private bool SwigDirectorMethodGetChunkModeActive() {
    return GetChunkModeActive();
  }

  /// <summary>
  /// Passes the chunk ID through and returns the override's flag.
  /// </summary>
  private bool SwigDirectorMethodGetChunkEnable(uint aChunkID) {
    return GetChunkEnable(aChunkID);
  }

  /// <summary>
  /// tmpaPixelType starts at 0 so the out value is defined even when the override throws before
  /// assigning it. The finally writes it back on both paths; an override that sets value X returns
  /// X's int.
  /// </summary>
  private IntPtr SwigDirectorMethodGetSupportedPixelType(int aIndex, out int aPixelType) {
    PvPixelType tmpaPixelType = (PvPixelType)0;
    try {
      // Returns the handle of the PvResult wrapper the override created; no ownership change
      // happens here.
      return PvResult.getCPtr(GetSupportedPixelType(aIndex, out tmpaPixelType)).Handle;
    } finally {
      aPixelType = (int)tmpaPixelType;
    }
  }

  /// <summary>
  /// unsafe is needed for the pointer conversion below. The finally turns the managed string into a
  /// new PvString and stores that object's native pointer at aName, so the native caller receives a
  /// PvString pointer.
  /// </summary>
  private unsafe IntPtr SwigDirectorMethodGetSupportedChunk(int aIndex, out uint aID, IntPtr aName) {
    // Starting from the empty string gives the finally a value to convert even if the override
    // throws.
    string tmpaName = string.Empty;
    try {
      return PvResult.getCPtr(GetSupportedChunk(aIndex, out aID, out tmpaName)).Handle;
    } finally {
      PvString tmpInProcaName = new PvString(tmpaName);
      long[] swigoutaName = new long[1];
      // Widens the pointer to long and writes it with Marshal.Copy as a single 64-bit element.
      swigoutaName[0] = (long)PvString.getCPtr(tmpInProcaName).Handle.ToPointer();
      Marshal.Copy(swigoutaName, 0, (IntPtr)aName, 1);
    }
  }

  /// <summary>
  /// The out value goes straight to the native slot, and the result's handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodGetGevSCPSPacketSizeInfo(out uint aMax) {
    return PvResult.getCPtr(GetGevSCPSPacketSizeInfo(out aMax)).Handle;
  }

  /// <summary>
  /// Setters share this shape: call the override and return its PvResult handle.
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

  private IntPtr SwigDirectorMethodSetPixelType(int aPixelType) {
    // The incoming int becomes PvPixelType without validation, so an override may see values
    // outside the declared members.
    return PvResult.getCPtr(SetPixelType((PvPixelType)aPixelType)).Handle;
  }

  private IntPtr SwigDirectorMethodSetChunkModeActive(bool aEnabled) {
    return PvResult.getCPtr(SetChunkModeActive(aEnabled)).Handle;
  }

  /// <summary>
  /// Both native arguments are passed through unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodSetChunkEnable(uint aChunkID, bool aEnabled) {
    return PvResult.getCPtr(SetChunkEnable(aChunkID, aEnabled)).Handle;
  }

  /// <summary>
  /// The marshalling attribute matches the one on delegate type 22, because both describe the same
  /// native signature.
  /// </summary>
  private void SwigDirectorMethodOnOpen([MarshalAs(UnmanagedType.LPWStr)] string aDestIP, ushort aDestPort) {
    OnOpen(aDestIP, aDestPort);
  }

  /// <summary>
  /// Slot 23 callback; takes no arguments.
  /// </summary>
  private void SwigDirectorMethodOnClose() {
    OnClose();
  }

  /// <summary>
  /// Reaches the managed override; base calls from it go to the explicit native entry point.
  /// </summary>
  private void SwigDirectorMethodOnStreamingStart() {
    OnStreamingStart();
  }

  private void SwigDirectorMethodOnStreamingStop() {
    OnStreamingStop();
  }

  /// <summary>
  /// Wraps each native pointer with the ownership flag false, creating new wrappers on every call;
  /// a zero pointer becomes a null argument.
  /// </summary>
  private void SwigDirectorMethodCreateRegisters(IntPtr aRegisterMap, IntPtr aFactory) {
    IPvRegisterMap vr_aRegisterMap = (aRegisterMap == IntPtr.Zero) ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvRegisterFactory vr_aFactory = (aFactory == IntPtr.Zero) ? null : new IPvRegisterFactory(aFactory, false);
    CreateRegisters(vr_aRegisterMap, vr_aFactory);
  }

  /// <summary>
  /// Same wrapping as CreateRegisters, with a GenApi factory in place of the register factory.
  /// </summary>
  private void SwigDirectorMethodCreateGenApiFeatures(IntPtr aRegisterMap, IntPtr aFactory) {
    IPvRegisterMap vr_aRegisterMap = (aRegisterMap == IntPtr.Zero) ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvGenApiFactory vr_aFactory = (aFactory == IntPtr.Zero) ? null : new IPvGenApiFactory(aFactory, false);
    CreateGenApiFeatures(vr_aRegisterMap, vr_aFactory);
  }

  /// <summary>
  /// Casts the native int to PvPayloadType without validation.
  /// </summary>
  private bool SwigDirectorMethodIsPayloadTypeSupported(int aPayloadType) {
    return IsPayloadTypeSupported((PvPayloadType)aPayloadType);
  }

  /// <summary>
  /// Slot 29 callback; forwards the flag unchanged.
  /// </summary>
  private void SwigDirectorMethodSetMultiPartAllowed(bool aAllowed) {
    SetMultiPartAllowed(aAllowed);
  }

  /// <summary>
  /// Forwards both values unchanged.
  /// </summary>
  private void SwigDirectorMethodSetLargeLeaderTrailerEnabled(bool aEnabled, uint aMaxMultiPartCount) {
    SetLargeLeaderTrailerEnabled(aEnabled, aMaxMultiPartCount);
  }

  /// <summary>
  /// Casts the int to the enum and returns the override's PvResult handle.
  /// </summary>
  private IntPtr SwigDirectorMethodSetTestPayloadFormatMode(int aPayloadType) {
    return PvResult.getCPtr(SetTestPayloadFormatMode((PvPayloadType)aPayloadType)).Handle;
  }

  /// <summary>
  /// Records the override's buffer through addReference before returning its native pointer, so the
  /// managed object stays reachable from this instance.
  /// </summary>
  private IntPtr SwigDirectorMethodAllocBuffer() {
  return PvBuffer.getCPtr(addReference(AllocBuffer())).Handle;
  }

  /// <summary>
  /// Wraps the pointer without ownership; a zero pointer reaches FreeBuffer as null.
  /// </summary>
  private void SwigDirectorMethodFreeBuffer(IntPtr aBuffer) {
    PvBuffer vr_aBuffer = (aBuffer == IntPtr.Zero) ? null : new PvBuffer(aBuffer, false);
    FreeBuffer(vr_aBuffer);
  }

  /// <summary>
  /// The out count goes directly to native storage.
  /// </summary>
  private IntPtr SwigDirectorMethodGetTxNumBuffersToUse(out uint aNumBuffer) {
    return PvResult.getCPtr(GetTxNumBuffersToUse(out aNumBuffer)).Handle;
  }

  /// <summary>
  /// Gives QueueBuffer a fresh non-owning wrapper, and returns the handle of the PvResult the
  /// override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodQueueBuffer(IntPtr aBuffer) {
    PvBuffer vr_aBuffer = (aBuffer == IntPtr.Zero) ? null : new PvBuffer(aBuffer, false);
    return PvResult.getCPtr(QueueBuffer(vr_aBuffer)).Handle;
  }

  /// <summary>
  /// Slot 36 callback; takes no arguments.
  /// </summary>
  private void SwigDirectorMethodPostRetrieveBufferProc() {
    PostRetrieveBufferProc();
  }

  /// <summary>
  /// Mirrors the chunk callback: tmpaBuffer starts null, and the finally writes the native pointer
  /// of the buffer the override produced into the slot at aBuffer as one 64-bit value.
  /// </summary>
  private unsafe IntPtr SwigDirectorMethodRetrieveBuffer(IntPtr aBuffer) {
    PvBuffer tmpaBuffer = null;
    try {
      return PvResult.getCPtr(RetrieveBuffer(out tmpaBuffer)).Handle;
    } finally {
      long[] swigoutaBuffer = new long[1];
      swigoutaBuffer[0] = (long)PvBuffer.getCPtr(tmpaBuffer).Handle.ToPointer();
      Marshal.Copy(swigoutaBuffer, 0, (IntPtr)aBuffer, 1);
    }
  }

  /// <summary>
  /// Slot 38 callback; takes no arguments.
  /// </summary>
  private void SwigDirectorMethodAbortQueuedBuffers() {
    AbortQueuedBuffers();
  }

  /// <summary>
  /// Creates a new register wrapper on each call; a zero pointer becomes null.
  /// </summary>
  private IntPtr SwigDirectorMethodPreRead(IntPtr aRegister) {
    IPvRegister vr_aRegister = (aRegister == IntPtr.Zero) ? null : new IPvRegister(aRegister, false);
    return PvResult.getCPtr(PreRead(vr_aRegister)).Handle;
  }

  /// <summary>
  /// Same wrapping as PreRead.
  /// </summary>
  private IntPtr SwigDirectorMethodPreWrite(IntPtr aRegister) {
    IPvRegister vr_aRegister = (aRegister == IntPtr.Zero) ? null : new IPvRegister(aRegister, false);
    return PvResult.getCPtr(PreWrite(vr_aRegister)).Handle;
  }

  /// <summary>
  /// Wraps both pointers independently, so either argument may be null.
  /// </summary>
  private IntPtr SwigDirectorMethodPersist(IntPtr aRegister, IntPtr aStore) {
    IPvRegister vr_aRegister = (aRegister == IntPtr.Zero) ? null : new IPvRegister(aRegister, false);
    IPvRegisterStore vr_aStore = (aStore == IntPtr.Zero) ? null : new IPvRegisterStore(aStore, false);
    return PvResult.getCPtr(Persist(vr_aRegister, vr_aStore)).Handle;
  }

  /// <summary>
  /// Native code reaches an override of FireTrigger through this callback, and base.FireTrigger()
  /// from that override selects the explicit native entry point.
  /// </summary>
  private void SwigDirectorMethodFireTrigger() {
    FireTrigger();
  }

  /// <summary>
  /// A protected override can be called here because the callback is a member of the same class.
  /// </summary>
  private void SwigDirectorMethodCreateTriggerSelector(IntPtr aRegisterMap, IntPtr aFactory) {
    IPvRegisterMap vr_aRegisterMap = (aRegisterMap == IntPtr.Zero) ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvGenApiFactory vr_aFactory = (aFactory == IntPtr.Zero) ? null : new IPvGenApiFactory(aFactory, false);
    CreateTriggerSelector(vr_aRegisterMap, vr_aFactory);
  }

  /// <summary>
  /// Slot 44 callback; same wrapping as the selector callback.
  /// </summary>
  private void SwigDirectorMethodCreateTriggerMode(IntPtr aRegisterMap, IntPtr aFactory) {
    IPvRegisterMap vr_aRegisterMap = (aRegisterMap == IntPtr.Zero) ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvGenApiFactory vr_aFactory = (aFactory == IntPtr.Zero) ? null : new IPvGenApiFactory(aFactory, false);
    CreateTriggerMode(vr_aRegisterMap, vr_aFactory);
  }

  /// <summary>
  /// Slot 45 callback.
  /// </summary>
  private void SwigDirectorMethodCreateTriggerSource(IntPtr aRegisterMap, IntPtr aFactory) {
    IPvRegisterMap vr_aRegisterMap = (aRegisterMap == IntPtr.Zero) ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvGenApiFactory vr_aFactory = (aFactory == IntPtr.Zero) ? null : new IPvGenApiFactory(aFactory, false);
    CreateTriggerSource(vr_aRegisterMap, vr_aFactory);
  }

  /// <summary>
  /// Slot 46 callback.
  /// </summary>
  private void SwigDirectorMethodCreateTriggerSoftware(IntPtr aRegisterMap, IntPtr aFactory) {
    IPvRegisterMap vr_aRegisterMap = (aRegisterMap == IntPtr.Zero) ? null : new IPvRegisterMap(aRegisterMap, false);
    IPvGenApiFactory vr_aFactory = (aFactory == IntPtr.Zero) ? null : new IPvGenApiFactory(aFactory, false);
    CreateTriggerSoftware(vr_aRegisterMap, vr_aFactory);
  }

  /// <summary>
  /// Slot 47 callback; the register wrapper is non-owning.
  /// </summary>
  private void SwigDirectorMethodPostRead(IntPtr aRegister) {
    IPvRegister vr_aRegister = (aRegister == IntPtr.Zero) ? null : new IPvRegister(aRegister, false);
    PostRead(vr_aRegister);
  }

  /// <summary>
  /// Slot 48 callback; same as PostRead.
  /// </summary>
  private void SwigDirectorMethodPostWrite(IntPtr aRegister) {
    IPvRegister vr_aRegister = (aRegister == IntPtr.Zero) ? null : new IPvRegister(aRegister, false);
    PostWrite(vr_aRegister);
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, indexed like the delegate slots; an
  /// empty array matches only parameterless methods. Static initialisers run before the first
  /// instance constructor, so the arrays are ready when SwigDirectorConnect reads them.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  /// <summary>
  /// Out parameters are by-ref types in reflection, hence MakeByRefType; a plain uint here would
  /// never match, and the override would go undetected.
  /// </summary>
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType() };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType(), typeof(uint).MakeByRefType() };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(uint) };
  /// <summary>
  /// The out enum also needs its by-ref type.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(int), typeof(PvPixelType).MakeByRefType() };
  /// <summary>
  /// Here the out name is a by-ref string, although the native delegate takes an IntPtr slot for
  /// it.
  /// </summary>
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(int), typeof(uint).MakeByRefType(), typeof(string).MakeByRefType() };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(uint).MakeByRefType() };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(PvPixelType) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(uint), typeof(bool) };
  /// <summary>
  /// Matches OnOpen's managed signature; the marshalling attribute plays no part in the type
  /// comparison.
  /// </summary>
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(ushort) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes24 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes25 = new System.Type[] {  };
  /// <summary>
  /// Must list the exact declared parameter types; an override whose parameters use base or derived
  /// types would not be detected.
  /// </summary>
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(IPvRegisterMap), typeof(IPvRegisterFactory) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(IPvRegisterMap), typeof(IPvGenApiFactory) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(PvPayloadType) };
  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(bool), typeof(uint) };
  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(PvPayloadType) };
  private static System.Type[] swigMethodTypes32 = new System.Type[] {  };
  /// <summary>
  /// FreeBuffer and QueueBuffer take PvBuffer by value, while RetrieveBuffer's entry is by-ref.
  /// </summary>
  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(PvBuffer) };
  private static System.Type[] swigMethodTypes34 = new System.Type[] { typeof(uint).MakeByRefType() };
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(PvBuffer) };
  private static System.Type[] swigMethodTypes36 = new System.Type[] {  };
  /// <summary>
  /// By-ref PvBuffer matches the out parameter of RetrieveBuffer.
  /// </summary>
  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(PvBuffer).MakeByRefType() };
  private static System.Type[] swigMethodTypes38 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(IPvRegister) };
  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(IPvRegister) };
  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(IPvRegister), typeof(IPvRegisterStore) };
  private static System.Type[] swigMethodTypes42 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(IPvRegisterMap), typeof(IPvGenApiFactory) };
  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(IPvRegisterMap), typeof(IPvGenApiFactory) };
  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(IPvRegisterMap), typeof(IPvGenApiFactory) };
  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(IPvRegisterMap), typeof(IPvGenApiFactory) };
  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(IPvRegister) };
  /// <summary>
  /// Last entry; its index has to match slot 48.
  /// </summary>
  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(IPvRegister) };
}
