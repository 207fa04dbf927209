/*
 * Wraps a native adapter built over a PvDevice. It exposes feature lookups by name, typed get and
 * set of features, register and memory access, and link state queries, each forwarded through
 * eBUSDotNetReceivePINVOKE with swigCPtr. It also lets native code call back into .NET: the public
 * constructor creates the native adapter, then SwigDirectorConnect uses reflection to find which
 * of OnEvent and OnParameterUpdate a derived class overrides and passes delegates for just those.
 * The same object serves as three native interfaces, each reached through its own explicit
 * GetInterfaceCPtr. Ownership and disposal follow the same swigCMemOwn rules as PvDevice.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceAdapter : IPvDeviceAdapterSwigInterface, PvDeviceEventSinkSwigInterface, PvGenEventSinkSwigInterface, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument. The public constructor passes true, so Dispose deletes the
  /// native adapter that constructor created.
  /// </summary>
  protected bool swigCMemOwn;
  internal PvDeviceAdapter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(PvDeviceAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership hand-off as PvDevice.swigRelease: the flag is cleared before Dispose, so the
  /// native adapter survives and its handle is returned to the caller.
  /// </summary>
  internal static HandleRef swigRelease(PvDeviceAdapter obj) {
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

  ~PvDeviceAdapter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Only the first Dispose deletes the native adapter; the zero-handle test turns later calls
    // into no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvDeviceAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

  }
  /// <summary>
  /// Each interface has its own native entry point, so code asking for this adapter as a given
  /// interface gets that interface's pointer rather than swigCPtr. The attribute hides these
  /// members from code completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef IPvDeviceAdapterSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IPvDeviceAdapterSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef PvDeviceEventSinkSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, eBUSDotNetReceivePINVOKE.PvDeviceAdapter_PvDeviceEventSinkSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef PvGenEventSinkSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, eBUSDotNetReceivePINVOKE.PvDeviceAdapter_PvGenEventSinkSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Empty here, so that a class which does not override it has no callback passed to the native
  /// side by SwigDirectorConnect.
  /// </summary>
  public virtual void OnEvent(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, byte[] aData, uint aDataLength) {
  }

  public virtual void OnParameterUpdate(PvGenParameter aParameter) {
  }

  /// <summary>
  /// The native adapter must exist and be owned before SwigDirectorConnect can pass its delegates
  /// to it, hence this order. A null device is sent as a zero pointer.
  /// </summary>
  public PvDeviceAdapter(PvDevice aDevice) : this(eBUSDotNetReceivePINVOKE.new_PvDeviceAdapter(PvDevice.getCPtr(aDevice)), true) {
    SwigDirectorConnect();
  }

  public virtual bool IsGenIntegerInNodeMap(string aParameterName) {
    // Each method in this class with a string parameter rethrows, after the native call, any
    // exception the native layer recorded for it.
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IsGenIntegerInNodeMap(swigCPtr, aParameterName);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsGenEnumInNodeMap(string aParameterName) {
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IsGenEnumInNodeMap(swigCPtr, aParameterName);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsGenBooleanInNodeMap(string aParameterName) {
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IsGenBooleanInNodeMap(swigCPtr, aParameterName);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsGenRegisterInNodeMap(string aParameterName) {
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IsGenRegisterInNodeMap(swigCPtr, aParameterName);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsGenReadable(string aParameterName) {
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IsGenReadable(swigCPtr, aParameterName);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsGenWritable(string aParameterName) {
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IsGenWritable(swigCPtr, aParameterName);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsGenEnumEntryAvailable(string aParameterName, string aEnumEntry) {
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IsGenEnumEntryAvailable(swigCPtr, aParameterName, aEnumEntry);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult GetGenIntegerValue(string aParameterName, out long aValue) {
    // aValue is written by the native call itself through its out parameter, without a temporary
    // wrapper object.
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_GetGenIntegerValue(swigCPtr, aParameterName, out aValue), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult GetGenEnumEntriesAvailable(string aParameterName, SWIGTYPE_p_PvStringList aList) {
    // aList goes across as its native pointer, so its contents are whatever the native call leaves
    // in it.
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_GetGenEnumEntriesAvailable(swigCPtr, aParameterName, SWIGTYPE_p_PvStringList.getCPtr(aList)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult GetGenEnumValue(string aParameterName, out string aEnumEntry) {
    // Same temporary PvString pattern as GetUniqueID: the finally block assigns aEnumEntry on
    // every exit path.
    PvString p_aEnumEntry = new PvString();
    try { 
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_GetGenEnumValue(swigCPtr, aParameterName, PvString.getCPtr(p_aEnumEntry)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
    aEnumEntry = p_aEnumEntry.Unicode;
    }
  }

  public virtual PvResult SetGenEnumValue(string aParameterName, string aEnumEntry) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_SetGenEnumValue(swigCPtr, aParameterName, aEnumEntry), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult GetGenBooleanValue(string aParameterName, out bool aValue) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_GetGenBooleanValue(swigCPtr, aParameterName, out aValue), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult SetGenBooleanValue(string aParameterName, bool aValue) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_SetGenBooleanValue(swigCPtr, aParameterName, aValue), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult GetGenStringValue(string aParameterName, out string aValue) {
    PvString p_aValue = new PvString();
    try { 
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_GetGenStringValue(swigCPtr, aParameterName, PvString.getCPtr(p_aValue)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
    aValue = p_aValue.Unicode;
    }
  }

  public virtual PvResult GetGenRegisterLength(string aParameterName, out long aLength) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_GetGenRegisterLength(swigCPtr, aParameterName, out aLength), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult GetGenRegisterData(string aParameterName, byte[] aDataBuffer, long aByteCount) {
    unsafe {
      // The buffer is pinned only for the native call, and only the pointer and aByteCount are
      // passed, so aByteCount must not exceed aDataBuffer.Length. A null or empty buffer gives a
      // null pointer.
      fixed (byte * p_aDataBuffer = aDataBuffer) {
        PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_GetGenRegisterData(swigCPtr, aParameterName, (IntPtr)p_aDataBuffer, aByteCount), true);
        if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  public PvResult SetGenRegisterData(string aParameterName, byte[] aDataBuffer, long aByteCount) {
    unsafe {
      fixed (byte * p_aDataBuffer = aDataBuffer) {
        PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_SetGenRegisterData(swigCPtr, aParameterName, (IntPtr)p_aDataBuffer, aByteCount), true);
        if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  public virtual PvResult RegisterGenInvalidator(string aParameterName) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_RegisterGenInvalidator(swigCPtr, aParameterName), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult UnregisterGenInvalidator(string aParameterName) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_UnregisterGenInvalidator(swigCPtr, aParameterName), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult WriteRegister(long aAddress, uint aValue) {
    // Register access takes no string, so no pending exception check follows.
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_WriteRegister(swigCPtr, aAddress, aValue), true);
    return ret;
  }

  public virtual PvResult ReadRegister(long aAddress, out uint aValue) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_ReadRegister(swigCPtr, aAddress, out aValue), true);
    return ret;
  }

  /// <summary>
  /// Arguments come in buffer, address, length order, unlike PvDevice.WriteMemory, which takes the
  /// address first. aLength must not exceed aBuffer.Length.
  /// </summary>
  public PvResult WriteMemory(byte[] aBuffer, long aAddress, long aLength) {
    unsafe {
      fixed (byte * p_aBuffer = aBuffer) {
        PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_WriteMemory(swigCPtr, (IntPtr)p_aBuffer, aAddress, aLength), true);
        return ret;
      }
    }
  }

  public PvResult ReadMemory(byte[] aBuffer, long aAddress, long aLength) {
    unsafe {
      // Same pinning and length rule as WriteMemory, with the native side filling aBuffer.
      fixed (byte * p_aBuffer = aBuffer) {
        PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_ReadMemory(swigCPtr, (IntPtr)p_aBuffer, aAddress, aLength), true);
        return ret;
      }
    }
  }

  public virtual PvResult WaitForMessagingChannelIdle(uint aTimeout) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_WaitForMessagingChannelIdle(swigCPtr, aTimeout), true);
    return ret;
  }

  public virtual bool IsConnected() {
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IsConnected(swigCPtr);
    return ret;
  }

  public virtual bool IsBraverelPowered() {
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IsBraverelPowered(swigCPtr);
    return ret;
  }

  public virtual bool IsGigEVision() {
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IsGigEVision(swigCPtr);
    return ret;
  }

  public virtual bool IsUSB3Vision() {
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceAdapter_IsUSB3Vision(swigCPtr);
    return ret;
  }

  public PvResult RegisterEventSink(SWIGTYPE_p_IPvDeviceEventSink aEventSink) {
    // Takes an opaque native sink pointer wrapper, unlike PvDevice.RegisterEventSink, which takes
    // the managed sink interface.
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_RegisterEventSink(swigCPtr, SWIGTYPE_p_IPvDeviceEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  public PvResult UnregisterEventSink(SWIGTYPE_p_IPvDeviceEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_UnregisterEventSink(swigCPtr, SWIGTYPE_p_IPvDeviceEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  public virtual PvResult GetUniqueID(out string aID) {
    PvString p_aID = new PvString();
    try { 
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceAdapter_GetUniqueID(swigCPtr, PvString.getCPtr(p_aID)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
    aID = p_aID.Unicode;
    }
  }

  public virtual void OnLinkDisconnected(PvDevice aDevice) {
    // Not wired as a callback by SwigDirectorConnect. Calling it forwards the device to the native
    // PvDeviceAdapter_OnLinkDisconnected.
    eBUSDotNetReceivePINVOKE.PvDeviceAdapter_OnLinkDisconnected(swigCPtr, PvDevice.getCPtr(aDevice));
  }

  public virtual void OnLinkReconnected(PvDevice aDevice) {
    eBUSDotNetReceivePINVOKE.PvDeviceAdapter_OnLinkReconnected(swigCPtr, PvDevice.getCPtr(aDevice));
  }

  public virtual void OnEventGenICam(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, PvGenParameterList aData) {
    eBUSDotNetReceivePINVOKE.PvDeviceAdapter_OnEventGenICam(swigCPtr, PvDevice.getCPtr(aDevice), aEventID, aChannel, aBlockID, aTimestamp, PvGenParameterList.getCPtr(aData));
  }

  public virtual void OnCmdLinkRead(byte[] aBuffer, long aAddress, long aLength) {
    // aBuffer is handed to the interop declaration as a managed array, not pinned by fixed as in
    // ReadMemory.
    eBUSDotNetReceivePINVOKE.PvDeviceAdapter_OnCmdLinkRead(swigCPtr, aBuffer, aAddress, aLength);
  }

  public virtual void OnCmdLinkWrite(byte[] aBuffer, long aAddress, long aLength) {
    eBUSDotNetReceivePINVOKE.PvDeviceAdapter_OnCmdLinkWrite(swigCPtr, aBuffer, aAddress, aLength);
  }

  /// <summary>
  /// A derived class's OnEvent hears the device's events, its OnParameterUpdate the changes of the
  /// features given to RegisterGenInvalidator.
  /// </summary>
  private void SwigDirectorConnect() {
    // A delegate is made only for a method a derived class overrides, so a field stays null, and a
    // null is passed, for a method left as the base version.
    if (SwigDerivedClassHasMethod("OnEvent", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePvDeviceAdapter_0(SwigDirectorMethodOnEvent);
    if (SwigDerivedClassHasMethod("OnParameterUpdate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegatePvDeviceAdapter_1(SwigDirectorMethodOnParameterUpdate);
    // The delegates sit in instance fields so they stay reachable while the native side holds
    // them. A collected delegate would make callbacks through it invalid.
    eBUSDotNetReceivePINVOKE.PvDeviceAdapter_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod looks up the exact parameter list on the runtime type. For a subclass that
    // overrides OnEvent, the match is declared by that subclass, and IsSubclassOf gives true.
    // Without an override the match is PvDeviceAdapter's own empty method, and a type is not its
    // own subclass, so the result is false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(PvDeviceAdapter));
  }

  private void SwigDirectorMethodOnEvent(IntPtr aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, byte[] aData, uint aDataLength) {
    // The raw device pointer is wrapped without ownership, so disposing this temporary PvDevice
    // never deletes the native device; a zero pointer becomes null.
    OnEvent((aDevice == IntPtr.Zero) ? null : new PvDevice(aDevice, false), aEventID, aChannel, aBlockID, aTimestamp, aData, aDataLength);
  }

  private void SwigDirectorMethodOnParameterUpdate(IntPtr aParameter) {
    // The parameter is wrapped without ownership for the same reason; zero becomes null.
    OnParameterUpdate((aParameter == IntPtr.Zero) ? null : new PvGenParameter(aParameter, false));
  }

  private SwigDelegatePvDeviceAdapter_0 swigDelegate0;
  private SwigDelegatePvDeviceAdapter_1 swigDelegate1;
  /// <summary>
  /// Exact signatures for the reflection lookup. An overload with any other parameter list is not
  /// found and gets no callback.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(PvDevice), typeof(ushort), typeof(ushort), typeof(ulong), typeof(ulong), typeof(byte[]), typeof(uint) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(PvGenParameter) };
  /// <summary>
  /// SizeParamIndex 6 points at aDataLength, the seventh parameter counting from zero. A callback
  /// with aDataLength 12 therefore delivers a 12-byte aData, and In copies data only into the
  /// managed array.
  /// </summary>
  internal delegate void SwigDelegatePvDeviceAdapter_0(IntPtr aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=6)] byte[] aData, uint aDataLength);
  internal delegate void SwigDelegatePvDeviceAdapter_1(IntPtr aParameter);
}
