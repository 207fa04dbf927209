/*
 * Base wrapper for a native parameter handle. It exposes metadata, access flags, string conversion
 * and selector lookups, and each call forwards swigCPtr to an eBUSDotNetPINVOKE function. Most
 * calls return a PvResult and deliver values through out or ref arguments, though some properties
 * and overloads return values directly. Subclasses hold their own handle and chain their Dispose
 * to this one. A static table keyed by native address keeps one event sink per parameter, so that
 * handlers added through different wrappers of the same parameter share a registration.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenParameter : IDisposable {
  /// <summary>
  /// Tells whether this wrapper owns the native object. Subclass Dispose and swigRelease read and
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  /// <summary>
  /// Every constructor path sets both ownership and the handle, and subclasses pass an already
  /// upcast pointer here.
  /// </summary>
  internal PvGenParameter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenParameter obj) {
    if (obj != null) {
      // The handle is captured before Dispose zeroes it, and clearing ownership first keeps
      // Dispose from taking the owned branch.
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
  /// The finalizer passes false to show that it runs from the garbage collector rather than from a
  /// caller.
  /// </summary>
  ~PvGenParameter() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize runs after Dispose(true), so the finalizer will not dispose the wrapper a
  /// second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Locking on the instance serialises Dispose between the finalizer and explicit calls.
      // Zeroing the handle makes every later call skip this block.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvResult GetName(out String aName) {
    PvString aName_pvstr = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_GetName(swigCPtr, PvString.getCPtr(aName_pvstr)), true);
      // A pending exception from the native call is rethrown here, while the finally block still
      // sets aName from the PvString the native side filled.
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aName = aName_pvstr.Unicode;
    }
  }

  public PvResult GetType(ref PvGenType aType) {
    // The current aType goes in as an int and whatever the native side leaves there is cast back
    // in the finally block, even on an exception.
    int tmp_aType = (int)aType;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_GetType(swigCPtr, ref tmp_aType), true);
      return ret;
    } finally {
      aType = (PvGenType)tmp_aType;
    }
  }

  public PvResult GetCategory(out String aCategory) {
    PvString aCategory_pvstr = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_GetCategory(swigCPtr, PvString.getCPtr(aCategory_pvstr)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aCategory = aCategory_pvstr.Unicode;
    }
  }

  public PvResult GetToolTip(out String aToolTip) {
    PvString aToolTip_pvstr = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_GetToolTip(swigCPtr, PvString.getCPtr(aToolTip_pvstr)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aToolTip = aToolTip_pvstr.Unicode;
    }
  }

  public PvResult GetDescription(out String aDescription) {
    PvString aDescription_pvstr = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_GetDescription(swigCPtr, PvString.getCPtr(aDescription_pvstr)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aDescription = aDescription_pvstr.Unicode;
    }
  }

  public PvResult GetDisplayName(out String aDisplayName) {
    PvString aDisplayName_pvstr = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_GetDisplayName(swigCPtr, PvString.getCPtr(aDisplayName_pvstr)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aDisplayName = aDisplayName_pvstr.Unicode;
    }
  }

  public PvResult GetNameSpace(ref PvGenNameSpace aNameSpace) {
    int tmp_aNameSpace = (int)aNameSpace;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_GetNameSpace(swigCPtr, ref tmp_aNameSpace), true);
      return ret;
    } finally {
      aNameSpace = (PvGenNameSpace)tmp_aNameSpace;
    }
  }

  public PvResult IsValueCached(out bool aCached) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_IsValueCached(swigCPtr, out aCached), true);
    return ret;
  }

  public PvResult IsPersistent(out bool aPersistent) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_IsPersistent(swigCPtr, out aPersistent), true);
    return ret;
  }

  public PvResult IsImplemented(out bool aImplemented) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_IsImplemented(swigCPtr, out aImplemented), true);
    return ret;
  }

  public PvResult IsAvailable(out bool aAvailable) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_IsAvailable(swigCPtr, out aAvailable), true);
    return ret;
  }

  public PvResult IsWritable(out bool aWritable) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_IsWritable(swigCPtr, out aWritable), true);
    return ret;
  }

  public PvResult IsReadable(out bool aReadable) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_IsReadable(swigCPtr, out aReadable), true);
    return ret;
  }

  public PvResult IsStreamable(out bool aStreamable) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_IsStreamable(swigCPtr, out aStreamable), true);
    return ret;
  }

  /// <summary>
  /// This overload returns the visibility test directly and gives no status, unlike the overload
  /// further down that reports a PvResult and sets aVisible.
  /// </summary>
  public bool IsVisible(PvGenVisibility aCurrentVisibility) {
    return eBUSDotNetPINVOKE.PvGenParameter_IsVisible__SWIG_0(swigCPtr, (int)aCurrentVisibility);
  }

  public PvResult GetVisibility(ref PvGenVisibility aVisibility) {
    int tmp_aVisibility = (int)aVisibility;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_GetVisibility(swigCPtr, ref tmp_aVisibility), true);
      return ret;
    } finally {
      aVisibility = (PvGenVisibility)tmp_aVisibility;
    }
  }

  public PvResult IsVisible(PvGenVisibility aCurrentVisibility, out bool aVisible) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_IsVisible__SWIG_1(swigCPtr, (int)aCurrentVisibility, out aVisible), true);
    return ret;
  }

  public PvResult IsSelector(out bool aSelector) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_IsSelector(swigCPtr, out aSelector), true);
    return ret;
  }

  /// <summary>
  /// The native call fills the list through its handle. The ref argument itself is never
  /// reassigned.
  /// </summary>
  public PvResult GetSelectedParameters(ref PvGenParameterList aList) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_GetSelectedParameters(swigCPtr, PvGenParameterList.getCPtr(aList)), true);
    return ret;
  }

  public PvResult GetSelectingParameters(ref PvGenParameterList aList) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_GetSelectingParameters(swigCPtr, PvGenParameterList.getCPtr(aList)), true);
    return ret;
  }

  public PvResult RegisterEventSink(PvGenEventSinkSwigInterface aEventSink) {
    // A null sink is sent as a zero handle, and otherwise the sink's interface pointer is used.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_RegisterEventSink(swigCPtr, aEventSink == null ? new HandleRef(null, IntPtr.Zero) : aEventSink.GetInterfaceCPtr()), true);
    return ret;
  }

  public PvResult UnregisterEventSink(PvGenEventSinkSwigInterface aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_UnregisterEventSink(swigCPtr, aEventSink == null ? new HandleRef(null, IntPtr.Zero) : aEventSink.GetInterfaceCPtr()), true);
    return ret;
  }

  /// <summary>
  /// This returns the native string directly. The overload below instead reports a PvResult and
  /// copies the text out of a PvString.
  /// </summary>
  public string ValueToString() {
    string ret = eBUSDotNetPINVOKE.PvGenParameter_ValueToString__SWIG_0(swigCPtr);
    return ret;
  }

  public PvResult ValueToString(out String aValue) {
    PvString aValue_pvstr = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_ValueToString__SWIG_1(swigCPtr, PvString.getCPtr(aValue_pvstr)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aValue = aValue_pvstr.Unicode;
    }
  }

  public PvResult FromString(string aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameter_FromString(swigCPtr, aValue), true);
    // A pending exception raised during the native conversion is rethrown before the status is
    // returned.
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string Name {
    get { 
      global::System.IntPtr _name = eBUSDotNetPINVOKE.PvGenParameter_Name_get(swigCPtr);
      PvString _name_pvstr = new PvString(_name, false);
      // A zero pointer yields an empty string rather than null.
      return (_name == IntPtr.Zero) ? "" : _name_pvstr.Unicode; 
    }
  }
  /// <summary>
  /// The sink of each native parameter that has handlers, whatever wrapper they were added
  /// through; kept here so that it lives as long as the parameter does, until its last handler goes.
  /// </summary>
  private static readonly System.Collections.Generic.Dictionary<IntPtr, PvGenEventSinkImpl> sEventSinks = new System.Collections.Generic.Dictionary<IntPtr, PvGenEventSinkImpl>();
  public event OnParameterUpdateHandler OnParameterUpdate {
    add {
      // Both accessors lock the shared table, so wrappers on different threads cannot create two
      // sinks for one address or remove a sink while another thread adds to it.
      lock (sEventSinks) {
        PvGenEventSinkImpl sink;
        // The sink is looked up by native address, so two wrappers of the same parameter reach the
        // same sink and handler list.
        if (!sEventSinks.TryGetValue(swigCPtr.Handle, out sink)) sEventSinks[swigCPtr.Handle] = sink = new PvGenEventSinkImpl();
        // It registers anew only on a parameter that is not the one its handlers were added to
        // (a new one at the address of a deleted one): those handlers are dropped.
        if (RegisterEventSink(sink).IsOK) sink.mHandler = null;
        sink.mHandler += value;
      }
    }
    remove {
      lock (sEventSinks) {
        PvGenEventSinkImpl sink;
        // Removing a handler from a parameter that has no sink does nothing.
        if (!sEventSinks.TryGetValue(swigCPtr.Handle, out sink)) return;
        sink.mHandler -= value;
        // Once the last handler is gone, the sink is unregistered from the native parameter and
        // dropped from the table. A later add then starts with a fresh sink.
        if (sink.mHandler == null) { UnregisterEventSink(sink); sEventSinks.Remove(swigCPtr.Handle); }
      }
    }
  }


  public bool ValueCached {
    get { 
      bool ret = eBUSDotNetPINVOKE.PvGenParameter_ValueCached_get(swigCPtr);
      return ret; 
    }
  }

  public bool Persistent {
    get { 
      bool ret = eBUSDotNetPINVOKE.PvGenParameter_Persistent_get(swigCPtr);
      return ret; 
    }
  }

  public bool Implemented {
    get { 
      bool ret = eBUSDotNetPINVOKE.PvGenParameter_Implemented_get(swigCPtr);
      return ret; 
    }
  }

  public bool Available {
    get { 
      bool ret = eBUSDotNetPINVOKE.PvGenParameter_Available_get(swigCPtr);
      return ret; 
    }
  }

  public bool Writable {
    get { 
      bool ret = eBUSDotNetPINVOKE.PvGenParameter_Writable_get(swigCPtr);
      return ret; 
    }
  }

  public bool Readable {
    get { 
      bool ret = eBUSDotNetPINVOKE.PvGenParameter_Readable_get(swigCPtr);
      return ret; 
    }
  }

  public bool Streamable {
    get { 
      bool ret = eBUSDotNetPINVOKE.PvGenParameter_Streamable_get(swigCPtr);
      return ret; 
    }
  }

  /// <summary>
  /// The setter and getter both go straight to native calls and keep no managed copy of the flag.
  /// </summary>
  public bool UpdatesEnabled { set {
      eBUSDotNetPINVOKE.PvGenParameter_UpdatesEnabled_set(swigCPtr, value);
    } 
    get { 
      bool ret = eBUSDotNetPINVOKE.PvGenParameter_UpdatesEnabled_get(swigCPtr);
      return ret; 
    }
  }

  public SWIGTYPE_p_PV_GENAPI_NS__INode GetNode() {
    global::System.IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameter_GetNode(swigCPtr);
    // A zero pointer gives null. Otherwise the node wrapper is built with false as its ownership
    // flag.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_PV_GENAPI_NS__INode(cPtr, false);
  }
}
