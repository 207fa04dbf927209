/*
 * Wraps a native system object used to find devices. Find and FindDevice return their outcome as
 * owned PvResult objects, and GetInterface and GetDeviceInfo read entries by index. Interface and
 * device-info objects come back as non-owning wrappers that are passed this PvSystem through
 * PvSystemAddReference. Device-found notifications reach managed handlers through one event sink,
 * which is created and registered on the first OnDeviceFound subscription and kept in a field.
 */
using System;
using System.Runtime.InteropServices;

public class PvSystem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvSystem obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PvSystem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvSystem() : this(eBUSDotNetPINVOKE.new_PvSystem(), true) {
  }

  public PvResult Find() {
    // The PvResult owns its native object, so disposing it frees the result.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvSystem_Find(swigCPtr), true);
    return ret;
  }

  public PvResult FindDevice(string aDeviceToFind, out PvDeviceInfo aDeviceInfo) {
    // Starts at zero, so a call that never writes the pointer leaves aDeviceInfo null.
    IntPtr dummy_aDeviceInfo = IntPtr.Zero;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvSystem_FindDevice(swigCPtr, aDeviceToFind, out dummy_aDeviceInfo), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // This finally block also runs when a pending native exception is rethrown, so the out
      // parameter is assigned on that path too. A found device comes back as a non-owning wrapper
      // that is handed this system.
      aDeviceInfo = dummy_aDeviceInfo == IntPtr.Zero ? null : eBUSDotNetPINVOKE.PvDeviceInfoInstantiateConcreteObject(dummy_aDeviceInfo, false);
      if (aDeviceInfo != null) aDeviceInfo.PvSystemAddReference(this);
    }
  }

  public PvResult RegisterEventSink(PvSystemEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvSystem_RegisterEventSink(swigCPtr, PvSystemEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  public PvResult UnregisterEventSink(PvSystemEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvSystem_UnregisterEventSink(swigCPtr, PvSystemEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  public PvInterface GetInterface(uint aIndex) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvSystem_GetInterface(swigCPtr, aIndex);
    // A zero pointer gives null; otherwise the wrapper does not own the native interface and
    // receives this system through PvSystemAddReference.
    PvInterface ret = (cPtr == IntPtr.Zero) ? null : eBUSDotNetPINVOKE.PvInterfaceInstantiateConcreteObject(cPtr, false);
    if (ret != null) ret.PvSystemAddReference(this);
    return ret;
  }

  public PvDeviceInfo GetDeviceInfo(uint aIndex) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvSystem_GetDeviceInfo(swigCPtr, aIndex);
    // Applies the same null handling and system linking as GetInterface.
    PvDeviceInfo ret = (cPtr == IntPtr.Zero) ? null : eBUSDotNetPINVOKE.PvDeviceInfoInstantiateConcreteObject(cPtr, false);
    if (ret != null) ret.PvSystemAddReference(this);
    return ret;
  }

  public uint DiscoverSessions() {
    uint ret = eBUSDotNetPINVOKE.PvSystem_DiscoverSessions(swigCPtr);
    return ret;
  }

  public PvResult GetSessionInfo(uint aIndex, PvSessionInfo aSessionInfo) {
    // The caller supplies the PvSessionInfo and only its handle is passed, so a null object
    // becomes a zero handle; pending native errors are rethrown before the result is returned.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvSystem_GetSessionInfo(swigCPtr, aIndex, PvSessionInfo.getCPtr(aSessionInfo)), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint DetectionTimeout {
    set {
      eBUSDotNetPINVOKE.PvSystem_DetectionTimeout_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.PvSystem_DetectionTimeout_get(swigCPtr);
      return ret;
    } 
  }

  public bool SubnetBroadcastEnabled {
    set {
      eBUSDotNetPINVOKE.PvSystem_SubnetBroadcastEnabled_set(swigCPtr, value);
    } 
    get {
      bool ret = eBUSDotNetPINVOKE.PvSystem_SubnetBroadcastEnabled_get(swigCPtr);
      return ret;
    } 
  }

  public uint GEVSupportedVersion {
    get {
      uint ret = eBUSDotNetPINVOKE.PvSystem_GEVSupportedVersion_get(swigCPtr);
      return ret;
    } 
  }

  public uint U3VSupportedVersion {
    get {
      uint ret = eBUSDotNetPINVOKE.PvSystem_U3VSupportedVersion_get(swigCPtr);
      return ret;
    } 
  }

  public uint InterfaceCount {
    get {
      uint ret = eBUSDotNetPINVOKE.PvSystem_InterfaceCount_get(swigCPtr);
      return ret;
    } 
  }

  public uint DeviceCount {
    get {
      uint ret = eBUSDotNetPINVOKE.PvSystem_DeviceCount_get(swigCPtr);
      return ret;
    } 
  }

  private OnDeviceFoundHandler mOnDeviceFound;
  private PvSystemEventSinkImpl mEventSink;
  public event OnDeviceFoundHandler OnDeviceFound {
      add{
        // The sink is created and registered only on the first subscription and is kept in
        // mEventSink, so later subscriptions just add delegates. Removing handlers never
        // unregisters it.
        if (mEventSink == null) { mEventSink = new PvSystemEventSinkImpl(this); RegisterEventSink(mEventSink); }
        mOnDeviceFound += value;
      }
      remove{ mOnDeviceFound -= value; }
  }

  internal void RaiseDeviceFound(PvInterface aInterface, PvDeviceInfo aDeviceInfo, ref bool aIgnore) {
    // With no handlers this does nothing. Otherwise handlers run in subscription order and share
    // aIgnore by reference, so each one sees the value left by the one before, and the caller gets
    // the final value.
    mOnDeviceFound?.Invoke(aInterface, aDeviceInfo, ref aIgnore);
  }

}
