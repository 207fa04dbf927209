/*
 * Wraps a native device-adapter object behind a managed handle so callers can query and set named
 * parameters, read and write registers and memory, check connection and transport kind, and
 * register event sinks. Nearly every method passes swigCPtr and its arguments to a matching native
 * entry point, wraps a returned status in a PvResult, and, for the parameter accessors, rethrows
 * any exception the native side left pending. Lifetime depends on swigCMemOwn. The finalizer,
 * Dispose and swigRelease all go through Dispose(bool), which deletes the native object only while
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class IPvDeviceAdapter : IDisposable, IPvDeviceAdapterSwigInterface {
  /// <summary>
  /// Handle to the native object. The HandleRef keeps this wrapper reachable for the length of each
  /// native call, and it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. It is cleared before
  /// deletion or on ownership transfer, so the object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper deletes the object behind cPtr. Pass false
  /// when another owner frees it.
  /// </summary>
  internal IPvDeviceAdapter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a null argument reaches native code as a null pointer
  /// instead of failing here.
  /// </summary>
  internal static HandleRef getCPtr(IPvDeviceAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to a new owner. It throws if this wrapper does not own the
  /// object; otherwise it returns the handle and disposes the wrapper without deleting the object.
  /// </summary>
  internal static HandleRef swigRelease(IPvDeviceAdapter obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose is what stops Dispose from deleting the object. The
      // handle captured above stays valid for the caller, while the wrapper itself is left with a
      // zero handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It then frees an
  /// owned native object from the finalizer thread.
  /// </summary>
  ~IPvDeviceAdapter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes a Dispose from user code and one from the finalizer check and clear the
    // handle as one step, so the native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_IPvDeviceAdapter(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls do nothing. It is zeroed even when the
        // object was not owned, so the wrapper stops referring to an object it never controlled.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
HandleRef IPvDeviceAdapterSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IPvDeviceAdapterSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Asks the native node map whether aParameterName names an integer feature. The other IsGen
  /// checks below differ only in which native query they call.
  /// </summary>
  public virtual bool IsGenIntegerInNodeMap(string aParameterName) {
    bool ret = eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IsGenIntegerInNodeMap(swigCPtr, aParameterName);
    // The native call can record an exception instead of unwinding through native frames. It is
    // rethrown here after the call returns, before the result reaches the caller.
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsGenEnumInNodeMap(string aParameterName) {
    bool ret = eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IsGenEnumInNodeMap(swigCPtr, aParameterName);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsGenBooleanInNodeMap(string aParameterName) {
    bool ret = eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IsGenBooleanInNodeMap(swigCPtr, aParameterName);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsGenRegisterInNodeMap(string aParameterName) {
    bool ret = eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IsGenRegisterInNodeMap(swigCPtr, aParameterName);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsGenReadable(string aParameterName) {
    bool ret = eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IsGenReadable(swigCPtr, aParameterName);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsGenWritable(string aParameterName) {
    bool ret = eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IsGenWritable(swigCPtr, aParameterName);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes both the enumeration feature name and the entry symbol inside it. The result says
  /// whether that one entry is available.
  /// </summary>
  public virtual bool IsGenEnumEntryAvailable(string aParameterName, string aEnumEntry) {
    bool ret = eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IsGenEnumEntryAvailable(swigCPtr, aParameterName, aEnumEntry);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call fills aValue directly through the out parameter. The returned PvResult carries
  /// the status, so check it before trusting aValue.
  /// </summary>
  public virtual PvResult GetGenIntegerValue(string aParameterName, out long aValue) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_GetGenIntegerValue(swigCPtr, aParameterName, out aValue), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aList is passed as a native pointer and filled in place by the native call. A null list
  /// reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public virtual PvResult GetGenEnumEntriesAvailable(string aParameterName, SWIGTYPE_p_PvStringList aList) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_GetGenEnumEntriesAvailable(swigCPtr, aParameterName, SWIGTYPE_p_PvStringList.getCPtr(aList)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult GetGenEnumValue(string aParameterName, out string aEnumEntry) {
    // The native side writes into this temporary PvString, and its text is copied into the out
    // string afterwards.
    PvString aEnumEntry_string = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_GetGenEnumValue(swigCPtr, aParameterName, PvString.getCPtr(aEnumEntry_string)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Copying in finally runs whether the call returns or rethrows, so aEnumEntry is set from
      // the temporary on both paths.
      aEnumEntry = aEnumEntry_string.Unicode;
    }
  }

  public virtual PvResult SetGenEnumValue(string aParameterName, string aEnumEntry) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_SetGenEnumValue(swigCPtr, aParameterName, aEnumEntry), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult GetGenBooleanValue(string aParameterName, out bool aValue) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_GetGenBooleanValue(swigCPtr, aParameterName, out aValue), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult SetGenBooleanValue(string aParameterName, bool aValue) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_SetGenBooleanValue(swigCPtr, aParameterName, aValue), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult GetGenStringValue(string aParameterName, out string aValue) {
    PvString aValue_string = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_GetGenStringValue(swigCPtr, aParameterName, PvString.getCPtr(aValue_string)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aValue = aValue_string.Unicode;
    }
  }

  /// <summary>
  /// A caller can use this length to size aDataBuffer and aByteCount for GetGenRegisterData and
  /// SetGenRegisterData.
  /// </summary>
  public virtual PvResult GetGenRegisterLength(string aParameterName, out long aLength) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_GetGenRegisterLength(swigCPtr, aParameterName, out aLength), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult GetGenRegisterData(string aParameterName, byte[] aDataBuffer, long aByteCount) {
    // fixed pins aDataBuffer so the garbage collector cannot move it while native code uses the
    // raw pointer. A null or empty array yields a null pointer. aByteCount is passed as given and
    // is not compared with aDataBuffer.Length, so the caller must keep it no larger than the
    // array.
    unsafe { fixed (byte *dataBufferPtr = aDataBuffer) {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_GetGenRegisterData(swigCPtr, aParameterName, (System.IntPtr)dataBufferPtr, aByteCount), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }}
  }

  public PvResult SetGenRegisterData(string aParameterName, byte[] aDataBuffer, long aByteCount) {
    // Uses the same pinning as GetGenRegisterData, with data flowing from the pinned buffer to the
    // native side for aByteCount bytes.
    unsafe { fixed (byte *dataBufferPtr = aDataBuffer) {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_SetGenRegisterData(swigCPtr, aParameterName, (System.IntPtr)dataBufferPtr, aByteCount), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }}
  }

  public virtual PvResult RegisterGenInvalidator(string aParameterName) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_RegisterGenInvalidator(swigCPtr, aParameterName), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult UnregisterGenInvalidator(string aParameterName) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_UnregisterGenInvalidator(swigCPtr, aParameterName), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Register and memory access below take a raw device address rather than a feature name. They
  /// return the native status with no pending-exception check.
  /// </summary>
  public virtual PvResult WriteRegister(long aAddress, uint aValue) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_WriteRegister(swigCPtr, aAddress, aValue), true);
    return ret;
  }

  public virtual PvResult ReadRegister(long aAddress, out uint aValue) {
    // The native call writes aValue. Check the returned status before using it.
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_ReadRegister(swigCPtr, aAddress, out aValue), true);
    return ret;
  }

  public PvResult WriteMemory(byte[] aBuffer, long aAddress, long aLength) {
    // Pins aBuffer for the native call and passes aLength unchecked. For a 16-byte buffer, the
    // caller must pass an aLength of at most 16.
    unsafe { fixed (byte *bufferPtr = aBuffer) {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_WriteMemory(swigCPtr, (System.IntPtr)bufferPtr, aAddress, aLength), true);
    return ret;
    }}
  }

  public PvResult ReadMemory(byte[] aBuffer, long aAddress, long aLength) {
    // Uses the same pinning as WriteMemory. The native side fills aBuffer in place, so the array
    // must already hold at least aLength bytes.
    unsafe { fixed (byte *bufferPtr = aBuffer) {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_ReadMemory(swigCPtr, (System.IntPtr)bufferPtr, aAddress, aLength), true);
    return ret;
    }}
  }

  public virtual PvResult WaitForMessagingChannelIdle(uint aTimeout) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_WaitForMessagingChannelIdle(swigCPtr, aTimeout), true);
    return ret;
  }

  public virtual bool IsConnected() {
    // The connection and transport queries below return the native answer directly as a bool, with
    // no status object.
    bool ret = eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IsConnected(swigCPtr);
    return ret;
  }

  public virtual bool IsBraverelPowered() {
    bool ret = eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IsBraverelPowered(swigCPtr);
    return ret;
  }

  public virtual bool IsGigEVision() {
    bool ret = eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IsGigEVision(swigCPtr);
    return ret;
  }

  public virtual bool IsUSB3Vision() {
    bool ret = eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_IsUSB3Vision(swigCPtr);
    return ret;
  }

  public PvResult RegisterEventSink(SWIGTYPE_p_IPvDeviceEventSink aEventSink) {
    // Only the sink's native pointer is passed, and this wrapper keeps no reference to it. The
    // caller must keep the sink object alive while it stays registered.
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_RegisterEventSink(swigCPtr, SWIGTYPE_p_IPvDeviceEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  public PvResult UnregisterEventSink(SWIGTYPE_p_IPvDeviceEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_UnregisterEventSink(swigCPtr, SWIGTYPE_p_IPvDeviceEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  public virtual PvResult GetUniqueID(out string aID) {
    // Uses the same temporary PvString pattern as GetGenEnumValue. The native call fills
    // aID_string, and the finally block copies its text into aID.
    PvString aID_string = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.IPvDeviceAdapter_GetUniqueID(swigCPtr, PvString.getCPtr(aID_string)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aID = aID_string.Unicode;
    }
  }

}
