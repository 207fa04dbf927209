/*
 * Wraps a native configuration reader that is first loaded from a file or a string and then
 * queried. For each category (devices, streams, strings, generic parameter arrays and property
 * lists) a count property and an index-based name getter report what was loaded. Restore overloads
 * then apply a stored entry, chosen by name or by index, to an object the caller supplies. Every
 * status comes back as a PvResult built with its ownership flag set. Methods with an out string
 * pass a temporary PvString to native code and copy its Unicode text in a finally block.
 */
using System;
using System.Runtime.InteropServices;

public class PvConfigurationReader : IDisposable {
  /// <summary>
  /// Native handle; Dispose replaces it with a zero handle, which later calls then pass to native
  /// code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvConfigurationReader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvConfigurationReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership away: throws if this wrapper does not own the native object, otherwise clears
  /// the flag so the following Dispose only zeroes the handle, and returns the old pointer.
  /// </summary>
  internal static HandleRef swigRelease(PvConfigurationReader obj) {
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

  ~PvConfigurationReader() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native reader only when owned; the lock plus the zero check make repeated calls
  /// and the finalizer after Dispose harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvConfigurationReader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvConfigurationReader() : this(eBUSDotNetReceivePINVOKE.new_PvConfigurationReader(), true) {
  }

  /// <summary>
  /// Load or LoadFromString must run before the counts, names or Restore calls have anything to
  /// report.
  /// </summary>
  public PvResult Load(string aFilename) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_Load(swigCPtr, aFilename), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult LoadFromString(string aString) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_LoadFromString(swigCPtr, aString), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is written by native code into the temporary PvString, whose handle comes from
  /// PvString.getCPtr.
  /// </summary>
  public PvResult GetDeviceName(uint aIndex, out string aName) {
    PvString aName_pvstring = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_GetDeviceName(swigCPtr, aIndex, PvString.getCPtr(aName_pvstring)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Running in finally assigns the out parameter even when the pending-exception check throws,
      // so the caller always sees a value.
      aName = aName_pvstring.Unicode;
    }
  }

  /// <summary>
  /// The ref only lets the wrapper pass the device's handle; the method never reassigns aDevice, so
  /// the caller's reference stays the same object.
  /// </summary>
  public PvResult Restore(string aName, ref PvDevice aDevice) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_Restore__SWIG_0(swigCPtr, aName, PvDevice.getCPtr(aDevice)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the name-based overload, this one returns without checking for a pending native
  /// exception.
  /// </summary>
  public PvResult Restore(uint aIndex, ref PvDevice aDevice) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_Restore__SWIG_1(swigCPtr, aIndex, PvDevice.getCPtr(aDevice)), true);
    return ret;
  }

  public PvResult GetStreamName(uint aIndex, out string aName) {
    PvString aName_pvstring = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_GetStreamName(swigCPtr, aIndex, PvString.getCPtr(aName_pvstring)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aName = aName_pvstring.Unicode;
    }
  }

  /// <summary>
  /// The stream is matched by the name it was stored under; the caller's reference is not
  /// reassigned.
  /// </summary>
  public PvResult Restore(string aName, ref PvStream aStream) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_Restore__SWIG_2(swigCPtr, aName, PvStream.getCPtr(aStream)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is taken by value rather than by ref, but the same handle reaches native code
  /// either way.
  /// </summary>
  public PvResult Restore(uint aIndex, PvStream Stream) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_Restore__SWIG_3(swigCPtr, aIndex, PvStream.getCPtr(Stream)), true);
    return ret;
  }

  public PvResult GetStringName(uint aIndex, out string aName) {
    PvString aName_pvstring = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_GetStringName(swigCPtr, aIndex, PvString.getCPtr(aName_pvstring)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aName = aName_pvstring.Unicode;
    }
  }

  /// <summary>
  /// Looks up a stored plain string by its key and returns it through aValue, which is set in
  /// finally even when the call throws.
  /// </summary>
  public PvResult Restore(string aKey, out string aValue) {
    PvString aValue_pvstring = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_Restore__SWIG_4(swigCPtr, aKey, PvString.getCPtr(aValue_pvstring)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aValue = aValue_pvstring.Unicode;
    }
  }

  /// <summary>
  /// Index-based counterpart of the key lookup above; StringCount gives how many strings were
  /// loaded.
  /// </summary>
  public PvResult Restore(uint aIndex, out string aValue) {
    PvString aValue_pvstring = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_Restore__SWIG_5(swigCPtr, aIndex, PvString.getCPtr(aValue_pvstring)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aValue = aValue_pvstring.Unicode;
    }
  }

  public PvResult GetGenParameterArrayName(uint aIndex, out string aName) {
    PvString aName_pvstring = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_GetGenParameterArrayName(swigCPtr, aIndex, PvString.getCPtr(aName_pvstring)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aName = aName_pvstring.Unicode;
    }
  }

  /// <summary>
  /// Fills the caller's existing parameter array from the entry stored under aKey; no new array is
  /// created here.
  /// </summary>
  public PvResult Restore(string aKey, ref PvGenParameterArray aParameterArray) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_Restore__SWIG_6(swigCPtr, aKey, PvGenParameterArray.getCPtr(aParameterArray)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Restore(uint aIndex, ref PvGenParameterArray aParameterArray) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_Restore__SWIG_7(swigCPtr, aIndex, PvGenParameterArray.getCPtr(aParameterArray)), true);
    return ret;
  }

  public PvResult GetPropertyListName(uint aIndex, out string aName) {
    PvString aName_pvstring = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_GetPropertyListName(swigCPtr, aIndex, PvString.getCPtr(aName_pvstring)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aName = aName_pvstring.Unicode;
    }
  }

  /// <summary>
  /// Property lists follow the same pattern: the handle is passed to native code and the ref
  /// parameter is left unchanged.
  /// </summary>
  public PvResult Restore(string aKey, ref PvPropertyList aPropertyList) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_Restore__SWIG_8(swigCPtr, aKey, PvPropertyList.getCPtr(aPropertyList)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Restore(uint aIndex, ref PvPropertyList aPropertyList) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationReader_Restore__SWIG_9(swigCPtr, aIndex, PvPropertyList.getCPtr(aPropertyList)), true);
    return ret;
  }

  /// <summary>
  /// Both the list handle and the prefix go straight to native code.
  /// </summary>
  public void SetErrorList(SWIGTYPE_p_PvStringList aList, string aPrefix) {
    eBUSDotNetReceivePINVOKE.PvConfigurationReader_SetErrorList(swigCPtr, SWIGTYPE_p_PvStringList.getCPtr(aList), aPrefix);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each count is read from native code on every access, so it reflects whatever the most recent
  /// load produced.
  /// </summary>
  public uint DeviceCount {
    get {
      return eBUSDotNetReceivePINVOKE.PvConfigurationReader_DeviceCount_get(swigCPtr);
    } 
  }

  public uint StreamCount {
    get {
      return eBUSDotNetReceivePINVOKE.PvConfigurationReader_StreamCount_get(swigCPtr);
    } 
  }

  public uint StringCount {
    get {
      return eBUSDotNetReceivePINVOKE.PvConfigurationReader_StringCount_get(swigCPtr);
    } 
  }

  public uint GenParameterArrayCount {
    get {
      return eBUSDotNetReceivePINVOKE.PvConfigurationReader_GenParameterArrayCount_get(swigCPtr);
    } 
  }

  public uint PropertyListCount {
    get {
      return eBUSDotNetReceivePINVOKE.PvConfigurationReader_PropertyListCount_get(swigCPtr);
    } 
  }

}
