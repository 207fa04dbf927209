/*
 * Wraps a native enumeration parameter: it sets and reads the value by integer or by entry name
 * and looks up entries by name, index or value. Each call returns an owning PvResult, with outputs
 * through out parameters. Entries come back as non-owning PvGenEnumEntry wrappers that never free
 * native memory.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenEnum : PvGenParameter {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its type, while this class keeps the original for
  /// its own calls.
  /// </summary>
  internal PvGenEnum(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvGenEnum_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenEnum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenEnum obj) {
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
  /// An owned handle is not deleted here: the flag is cleared and MethodAccessException is thrown
  /// before the handle is zeroed or the base is disposed. Non-owning wrappers just zero the handle
  /// and continue to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PvResult SetValue(long aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnum_SetValue__SWIG_0(swigCPtr, aValue), true);
    return ret;
  }

  public PvResult SetValue(string aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnum_SetValue__SWIG_1(swigCPtr, aValue), true);
    // Only the overloads that take or return strings check for a pending native exception, which
    // is thrown after the result wrapper exists.
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code fills a temporary PvString, and the finally copies its text into aValue so the out
  /// argument is set even when an exception is rethrown.
  /// </summary>
  public PvResult GetValue(out string aValue) {
    PvString aValue_obj = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnum_GetValue__SWIG_0(swigCPtr, PvString.getCPtr(aValue_obj)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aValue = aValue_obj.Unicode;
    }
  }

  public PvResult GetValue(out long aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnum_GetValue__SWIG_1(swigCPtr, out aValue), true);
    return ret;
  }

  public PvResult GetEntriesCount(out long aCount) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnum_GetEntriesCount(swigCPtr, out aCount), true);
    return ret;
  }

  public PvResult GetEntryByName(string aEntryName, out PvGenEnumEntry aEntry) {
    IntPtr cptr_aEntry = IntPtr.Zero;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnum_GetEntryByName(swigCPtr, aEntryName, out cptr_aEntry), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Runs even if an exception is rethrown, so aEntry is always assigned: null when the native
      // side left the pointer zero, and otherwise a non-owning wrapper.
      aEntry = (cptr_aEntry == IntPtr.Zero) ? null : new PvGenEnumEntry(cptr_aEntry, false);
    }
  }

  public PvResult GetEntryByIndex(long aIndex, out PvGenEnumEntry aEntry) {
    IntPtr cptr_aEntry = IntPtr.Zero;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnum_GetEntryByIndex(swigCPtr, aIndex, out cptr_aEntry), true);
      return ret;
    } finally {
      aEntry = (cptr_aEntry == IntPtr.Zero) ? null : new PvGenEnumEntry(cptr_aEntry, false);
    }
  }

  public PvResult GetEntryByValue(long aValue, out PvGenEnumEntry aEntry) {
    IntPtr cptr_aEntry = IntPtr.Zero;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnum_GetEntryByValue(swigCPtr, aValue, out cptr_aEntry), true);
      return ret;
    } finally {
      aEntry = (cptr_aEntry == IntPtr.Zero) ? null : new PvGenEnumEntry(cptr_aEntry, false);
    }
  }

}
