/*
 * Wraps a native parameter collection behind a handle and forwards every call through
 * eBUSDotNetPINVOKE. The shared state is swigCPtr and swigCMemOwn: the constructor sets them,
 * getCPtr and swigRelease hand the handle to other wrappers, and Dispose or the finalizer deletes
 * the native object only when this wrapper owns it. Lookups by index or name turn a returned
 * pointer into a non-owning PvGenParameter, PvGenCategory or typed subclass, or into null for a
 * zero pointer. The value helpers read or write a named parameter directly and return a PvResult,
 * and each method that takes a name rethrows any pending native exception after the call.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenParameterArray : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef that names this object as its wrapper, so the wrapper
  /// stays reachable until each P/Invoke call that uses it returns. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion or
  /// release, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes cPtr. The public constructor passes true for the
  /// native array it creates.
  /// </summary>
  internal PvGenParameterArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenParameterArray obj) {
    // A null wrapper maps to a zero handle, so native calls can receive "no object" without a null
    // check at each call site.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. The owned flag is cleared first, so the following Dispose only zeroes
  /// swigCPtr and does not delete; the returned handle then leaves the caller responsible for the
  /// native object. Throws if this wrapper never owned it, and a null argument yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(PvGenParameterArray obj) {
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
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization.
  /// </summary>
  ~PvGenParameterArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated or concurrent calls delete at most once. For
  /// example, a second Dispose() finds Handle == IntPtr.Zero and does nothing. A non-owning wrapper
  /// only drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvGenParameterArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native array and takes ownership of it.
  /// </summary>
  public PvGenParameterArray() : this(eBUSDotNetPINVOKE.new_PvGenParameterArray(), true) {
  }

  public PvGenParameter Get(uint aIndex) {
    // Index lookup with no pending-exception check. A zero pointer becomes null, and the returned
    // wrapper does not own the parameter.
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_Get__SWIG_0(swigCPtr, aIndex);
    return (cPtr == IntPtr.Zero) ? null : new PvGenParameter(cPtr, false);
  }

  public PvGenParameter Get(string aName) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_Get__SWIG_1(swigCPtr, aName);
    PvGenParameter ret = (cPtr == IntPtr.Zero) ? null : new PvGenParameter(cPtr, false);
    // The pending check runs after the wrapper is built, so an exception raised during the native
    // call replaces the return value.
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetCategoryCount() {
    // The count is read from the native side on every call.
    return eBUSDotNetPINVOKE.PvGenParameterArray_GetCategoryCount(swigCPtr);
  }

  public PvGenCategory GetCategory(uint aIndex) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_GetCategory__SWIG_0(swigCPtr, aIndex);
    return (cPtr == IntPtr.Zero) ? null : new PvGenCategory(cPtr, false);
  }

  public PvGenCategory GetCategory(string aName) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_GetCategory__SWIG_1(swigCPtr, aName);
    PvGenCategory ret = (cPtr == IntPtr.Zero) ? null : new PvGenCategory(cPtr, false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult InvalidateCache() {
    // The native result is wrapped with the ownership flag set, as for every PvResult built in
    // this file. There is no pending-exception check.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_InvalidateCache(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_PV_GENAPI_NS__INodeMap GetNodeMap() {
    // The node map comes back as an opaque handle type and is wrapped without ownership.
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_GetNodeMap(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_PV_GENAPI_NS__INodeMap(cPtr, false);
  }

  public PvGenInteger GetInteger(string aName) {
    // Each typed lookup by name follows one pattern: wrap the pointer as the requested subclass
    // without ownership, return null for zero, then rethrow any pending native exception.
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_GetInteger(swigCPtr, aName);
    PvGenInteger ret = (cPtr == IntPtr.Zero) ? null : new PvGenInteger(cPtr, false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvGenFloat GetFloat(string aName) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_GetFloat(swigCPtr, aName);
    PvGenFloat ret = (cPtr == IntPtr.Zero) ? null : new PvGenFloat(cPtr, false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvGenEnum GetEnum(string aName) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_GetEnum(swigCPtr, aName);
    PvGenEnum ret = (cPtr == IntPtr.Zero) ? null : new PvGenEnum(cPtr, false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvGenBoolean GetBoolean(string aName) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_GetBoolean(swigCPtr, aName);
    PvGenBoolean ret = (cPtr == IntPtr.Zero) ? null : new PvGenBoolean(cPtr, false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvGenCommand GetCommand(string aName) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_GetCommand(swigCPtr, aName);
    PvGenCommand ret = (cPtr == IntPtr.Zero) ? null : new PvGenCommand(cPtr, false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvGenString GetString(string aName) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_GetString(swigCPtr, aName);
    PvGenString ret = (cPtr == IntPtr.Zero) ? null : new PvGenString(cPtr, false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvGenRegister GetRegister(string aName) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenParameterArray_GetRegister(swigCPtr, aName);
    PvGenRegister ret = (cPtr == IntPtr.Zero) ? null : new PvGenRegister(cPtr, false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult GetIntegerValue(string aName, out long aValue) {
    // Reads the named integer straight into aValue without building a PvGenInteger. The returned
    // PvResult reports the outcome of the native call.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_GetIntegerValue(swigCPtr, aName, out aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetIntegerValue(string aName, long aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_SetIntegerValue(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult GetFloatValue(string aName, out double aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_GetFloatValue(swigCPtr, aName, out aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetFloatValue(string aName, double aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_SetFloatValue(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult GetEnumValue(string aName, out string aValue) {
    // Native code writes into a temporary PvString whose handle is passed in. The finally block
    // copies its Unicode text into aValue, so the out parameter is assigned even when a pending
    // exception is thrown.
    PvString tmp_aValue = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_GetEnumValue__SWIG_0(swigCPtr, aName, PvString.getCPtr(tmp_aValue)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aValue = tmp_aValue.Unicode;
    }
  }

  public PvResult GetEnumValue(string aName, out long aValue) {
    // Same lookup with a long out value. C# picks this overload from the out parameter's type.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_GetEnumValue__SWIG_1(swigCPtr, aName, out aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetEnumValue(string aName, string aValue) {
    // The string and long overloads of SetEnumValue call separate native entry points, __SWIG_0
    // and __SWIG_1.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_SetEnumValue__SWIG_0(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetEnumValue(string aName, long aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_SetEnumValue__SWIG_1(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult GetBooleanValue(string aName, out bool aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_GetBooleanValue(swigCPtr, aName, out aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult SetBooleanValue(string aName, bool aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_SetBooleanValue(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult GetStringValue(string aName, out string aValue) {
    // Uses the same temporary PvString pattern as GetEnumValue(string, out string).
    PvString tmp_aValue = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_GetStringValue(swigCPtr, aName, PvString.getCPtr(tmp_aValue)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aValue = tmp_aValue.Unicode;
    }
  }

  public PvResult SetStringValue(string aName, string aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_SetStringValue(swigCPtr, aName, aValue), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult ExecuteCommand(string aName) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_ExecuteCommand(swigCPtr, aName), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult GetIntegerRange(string aName, out long aMin, out long aMax) {
    // Both bounds come back through out parameters in a single native call.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_GetIntegerRange(swigCPtr, aName, out aMin, out aMax), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult GetFloatRange(string aName, out double aMin, out double aMax) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_GetFloatRange(swigCPtr, aName, out aMin, out aMax), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult AttachDataChunks(SWIGTYPE_p_unsigned_char aBuffer, uint aBufferLength) {
    // aBuffer travels as a raw pointer and aBufferLength separately. Nothing here ties the two
    // together, so the caller keeps the length within the buffer.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_AttachDataChunks(swigCPtr, SWIGTYPE_p_unsigned_char.getCPtr(aBuffer), aBufferLength), true);
    return ret;
  }

  public PvResult DetachDataChunks() {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_DetachDataChunks(swigCPtr), true);
    return ret;
  }

  public PvGenAccessMode GetAccessMode() {
    // The native integer is cast straight to PvGenAccessMode. A value with no matching member
    // still yields that enum value.
    PvGenAccessMode ret = (PvGenAccessMode)eBUSDotNetPINVOKE.PvGenParameterArray_GetAccessMode(swigCPtr);
    return ret;
  }

  public PvResult Poll() {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenParameterArray_Poll(swigCPtr), true);
    return ret;
  }

  public uint Count {
    get {
      // Read from the native side on each access rather than cached.
      uint ret = eBUSDotNetPINVOKE.PvGenParameterArray_Count_get(swigCPtr);
      return ret;
    } 
  }

}
