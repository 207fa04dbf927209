/*
 * Wraps a native device object behind a HandleRef so managed code can create, connect, stream
 * from, read and write memory on, and query a device. Most calls pass swigCPtr to a static
 * function of eBUSDotNetReceivePINVOKE and wrap the native result in an owning PvResult. The
 * swigCMemOwn flag decides whether Dispose or the finalizer deletes the native object. Objects
 * from CreateAndConnect are not owned and go back through Free. Device events reach .NET through a
 * single event sink, created and registered the first time a handler is added to any event.
 */
using System;
using System.Runtime.InteropServices;

public class PvDevice : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of each native call, and the handle is reset to zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on dispose. It is cleared before deleting
  /// or releasing, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  internal PvDevice(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal static HandleRef getCPtr(PvDevice obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer rather than
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose only zeroes this wrapper's handle and skips delete_PvDevice, and the saved handle is
  /// returned still pointing at the live object. A non-owning wrapper throws, and null gives a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(PvDevice obj) {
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

  ~PvDevice() {
    // Runs only when Dispose was not called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle test mean only the first Dispose deletes anything; later or
    // concurrent calls find the handle zero and do nothing. The disposing flag is not consulted,
    // so the finalizer and explicit paths act the same.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

  }
  /// <summary>
  /// Built on first use by EnsureEventSink, constructed with this device, and kept for the
  /// wrapper's lifetime.
  /// </summary>
  private eBUSDotNetReceive.PvDeviceEventSinkImpl mEventSink;
  internal OnLinkDisconnectedHandler mOnLinkDisconnected;
  internal OnLinkReconnectedHandler mOnLinkReconnected;
  internal OnEvent mOnEvent;
  internal OnEventSafe mOnEventSafe;
  internal OnEventGenICam mOnEventGenICam;
  internal OnCmdLinkRead mOnCmdLinkRead;
  internal OnCmdLinkReadSafe mOnCmdLinkReadSafe;
  internal OnCmdLinkWrite mOnCmdLinkWrite;
  internal OnCmdLinkWriteSafe mOnCmdLinkWriteSafe;
  /// <summary>
  /// Registers at most one sink per device, on the first handler added to any event. Removing
  /// handlers only shrinks the delegate fields; the sink stays registered.
  /// </summary>
  private void EnsureEventSink() {
    if (mEventSink == null) {
      mEventSink = new eBUSDotNetReceive.PvDeviceEventSinkImpl(this);
      RegisterEventSink(mEventSink);
    }
  }
  public event OnLinkDisconnectedHandler OnLinkDisconnected {
    add {
      EnsureEventSink(); mOnLinkDisconnected += value;
    }
    remove { mOnLinkDisconnected -= value; }
  }

  public static PvDevice CreateAndConnect(PvDeviceInfo aDeviceInfo, ref PvResult aResult) {
    // The native device is wrapped with ownership false, so disposing the returned wrapper never
    // deletes it; Free is the path that hands it back. aResult goes across as its native pointer;
    // ref does not change which object the native side receives.
    PvDevice ret = eBUSDotNetReceivePINVOKE.PvDeviceInstantiateConcreteObject(eBUSDotNetReceivePINVOKE.PvDevice_CreateAndConnect__SWIG_0(PvDeviceInfo.getCPtr(aDeviceInfo), PvResult.getCPtr(aResult)), false);
    return ret;
  }

  public static PvDevice CreateAndConnect(string aInfo, ref PvResult aResult) {
    IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvDevice_CreateAndConnect__SWIG_1(aInfo, PvResult.getCPtr(aResult));
    // An exception the native layer recorded during the string-taking call is rethrown here,
    // before any wrapper is built around cPtr.
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    PvDevice ret = eBUSDotNetReceivePINVOKE.PvDeviceInstantiateConcreteObject(cPtr, false);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void Free(PvDevice aDevice) {
    // Meant for wrappers from CreateAndConnect, whose native object is not owned. A null device
    // passes a zero pointer.
    eBUSDotNetReceivePINVOKE.PvDevice_Free(PvDevice.getCPtr(aDevice));
  }

  public PvDeviceType GetType() {
    // The native integer is cast straight to PvDeviceType; Type reads the same kind of value
    // through a separate native getter.
    return (PvDeviceType)eBUSDotNetReceivePINVOKE.PvDevice_GetType(swigCPtr);
  }

  public virtual PvResult Connect(PvDeviceInfo aDeviceInfo) {
    // The native result is wrapped with ownership true, so the returned PvResult deletes it when
    // disposed.
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_Connect__SWIG_0(swigCPtr, PvDeviceInfo.getCPtr(aDeviceInfo)), true);
    return ret;
  }

  public virtual PvResult Connect(string aInfo) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_Connect__SWIG_1(swigCPtr, aInfo), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Disconnect() {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_Disconnect(swigCPtr), true);
    return ret;
  }

  public PvResult StreamEnable(uint aChannel) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_StreamEnable__SWIG_0(swigCPtr, aChannel), true);
    return ret;
  }

  public PvResult StreamEnable() {
    // This overload calls its own native entry point; the channel it acts on is decided natively.
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_StreamEnable__SWIG_1(swigCPtr), true);
    return ret;
  }

  public PvResult StreamDisable(uint aChannel) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_StreamDisable__SWIG_0(swigCPtr, aChannel), true);
    return ret;
  }

  public PvResult StreamDisable() {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_StreamDisable__SWIG_1(swigCPtr), true);
    return ret;
  }

  public PvResult DumpGenICamXML(string aFilename) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_DumpGenICamXML(swigCPtr, aFilename), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult GetDefaultGenICamXMLFilename(out string aFilename) {
    // The native call fills this temporary PvString. The finally block copies its Unicode text
    // into aFilename on both the normal and the exception path, so the out value is set however
    // the method leaves.
    PvString p_aFilename = new PvString();
    try { 
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_GetDefaultGenICamXMLFilename(swigCPtr, PvString.getCPtr(p_aFilename)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
    aFilename = p_aFilename.Unicode;
    }
  }

  public PvResult ReadMemory(long aAddress, byte[] aDestination, long aByteCount) {
    unsafe {
      // fixed pins aDestination so the collector cannot move it while the native side writes into
      // it; a null or empty array yields a null pointer. Only the pointer and aByteCount cross
      // over, so aByteCount must not exceed aDestination.Length.
      fixed (byte * p_aDestination = aDestination) {
        PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_ReadMemory(swigCPtr, aAddress, (IntPtr)p_aDestination, aByteCount), true);
        return ret;
      }
    }
  }

  public PvResult WriteMemory(long aAddress, byte[] aSource, long aByteCount) {
    unsafe {
      // Same pinning rule as ReadMemory; aByteCount bytes are taken from aSource, which must be at
      // least that long.
      fixed (byte * p_aSource = aSource) {
        PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_WriteMemory(swigCPtr, aAddress, (IntPtr)p_aSource, aByteCount), true);
        return ret;
      }
    }
  }

  public PvResult WaitForMessagingChannelIdle(uint aTimeout) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_WaitForMessagingChannelIdle(swigCPtr, aTimeout), true);
    return ret;
  }

  public PvResult RegisterEventSink(PvDeviceEventSinkSwigInterface aEventSink) {
    // A null sink is sent as a zero pointer; otherwise the sink's interface pointer, not a wrapper
    // pointer, is what gets registered.
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_RegisterEventSink(swigCPtr, aEventSink == null ? new HandleRef(null, IntPtr.Zero) : aEventSink.GetInterfaceCPtr()), true);
    return ret;
  }

  public PvResult UnregisterEventSink(PvDeviceEventSinkSwigInterface aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_UnregisterEventSink(swigCPtr, aEventSink == null ? new HandleRef(null, IntPtr.Zero) : aEventSink.GetInterfaceCPtr()), true);
    return ret;
  }

  public PvResult GetUniqueID(out string aID) {
    PvString p_aID = new PvString();
    try { 
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvDevice_GetUniqueID(swigCPtr, PvString.getCPtr(p_aID)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
    aID = p_aID.Unicode;
    }
  }

  public PvGenParameterArray Parameters {
    get {
      IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvDevice_Parameters_get(swigCPtr);
      // The array is wrapped without ownership, so disposing it leaves the native object alone.
      // Each read builds a new wrapper, and a zero pointer gives null.
      return (cPtr == IntPtr.Zero) ? null : new PvGenParameterArray(cPtr, false);
    } 
  }

  public PvGenParameterArray CommunicationParameters {
    get {
      IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvDevice_CommunicationParameters_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PvGenParameterArray(cPtr, false);
    } 
  }

  public uint HeartbeatThreadPriority {
    get {
      return eBUSDotNetReceivePINVOKE.PvDevice_HeartbeatThreadPriority_get(swigCPtr);
    } 
    // Values pass straight to the native device with no range check on this side.
    set {
      eBUSDotNetReceivePINVOKE.PvDevice_HeartbeatThreadPriority_set(swigCPtr, value);
    } 
  }

  public uint InterruptLinkThreadPriority {
    get {
      return eBUSDotNetReceivePINVOKE.PvDevice_InterruptLinkThreadPriority_get(swigCPtr);
    } 
    set {
      eBUSDotNetReceivePINVOKE.PvDevice_InterruptLinkThreadPriority_set(swigCPtr, value);
    } 
  }

  public uint InterruptQueueThreadPriority {
    get {
      return eBUSDotNetReceivePINVOKE.PvDevice_InterruptQueueThreadPriority_get(swigCPtr);
    } 
    set {
      eBUSDotNetReceivePINVOKE.PvDevice_InterruptQueueThreadPriority_set(swigCPtr, value);
    } 
  }

  public uint PayloadSize {
    get {
      return eBUSDotNetReceivePINVOKE.PvDevice_PayloadSize_get(swigCPtr);
    } 
  }

  public bool Connected {
    get {
      return eBUSDotNetReceivePINVOKE.PvDevice_Connected_get(swigCPtr);
    } 
  }

  public bool BraverelPowered {
    get {
      return eBUSDotNetReceivePINVOKE.PvDevice_BraverelPowered_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each remaining event follows the OnLinkDisconnected pattern: the sink is ensured before the
  /// handler is combined, and removal never unregisters it.
  /// </summary>
  public event OnLinkReconnectedHandler OnLinkReconnected { add { EnsureEventSink(); mOnLinkReconnected += value; } remove { mOnLinkReconnected -= value; } }

  public event OnEvent OnEvent { add { EnsureEventSink(); mOnEvent += value; } remove { mOnEvent -= value; } }

  public event OnEventSafe OnEventSafe { add { EnsureEventSink(); mOnEventSafe += value; } remove { mOnEventSafe -= value; } }

  public event OnEventGenICam OnEventGenICam { add { EnsureEventSink(); mOnEventGenICam += value; } remove { mOnEventGenICam -= value; } }

  public event OnCmdLinkRead OnCmdLinkRead { add { EnsureEventSink(); mOnCmdLinkRead += value; } remove { mOnCmdLinkRead -= value; } }

  public event OnCmdLinkReadSafe OnCmdLinkReadSafe { add { EnsureEventSink(); mOnCmdLinkReadSafe += value; } remove { mOnCmdLinkReadSafe -= value; } }

  public event OnCmdLinkWrite OnCmdLinkWrite { add { EnsureEventSink(); mOnCmdLinkWrite += value; } remove { mOnCmdLinkWrite -= value; } }

  public event OnCmdLinkWriteSafe OnCmdLinkWriteSafe { add { EnsureEventSink(); mOnCmdLinkWriteSafe += value; } remove { mOnCmdLinkWriteSafe -= value; } }

  public PvDeviceType Type {
    get {
      return (PvDeviceType)eBUSDotNetReceivePINVOKE.PvDevice_Type_get(swigCPtr);
    } 
  }

}
