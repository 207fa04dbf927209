/*
 * Wraps one native enumeration entry and exposes its value, descriptive text, visibility,
 * namespace and availability. Strings come back through temporary PvString objects copied into out
 * parameters, and enum outputs make an int round trip. Each call returns an owning PvResult, and
 * wrappers made by the lookups in PvGenEnum do not own the entry.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenEnumEntry : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvGenEnumEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenEnumEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenEnumEntry obj) {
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

  ~PvGenEnumEntry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owning wrapper does not free the entry here: the flag is cleared and
          // MethodAccessException is thrown, leaving the handle unzeroed. Non-owning wrappers,
          // which both PvGenEnum's lookups and the public constructor create, just zero the
          // handle.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Always chains to the internal constructor with false, whatever flags are passed, so wrappers
  /// made here never own or free the entry.
  /// </summary>
  public PvGenEnumEntry(IntPtr cPtr, bool cMemoryOwn, bool cInternalOnly = true) : this(cPtr, false) {
  }

  public PvResult GetValue(out long aValue) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnumEntry_GetValue(swigCPtr, out aValue), true);
    return ret;
  }

  /// <summary>
  /// The finally copies the filled PvString into aName, so aName is set even when a pending native
  /// exception is rethrown. The tooltip, description and display-name getters follow the same
  /// pattern.
  /// </summary>
  public PvResult GetName(out string aName) {
    PvString aName_obj = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnumEntry_GetName(swigCPtr, PvString.getCPtr(aName_obj)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aName = aName_obj.Unicode;
    }
  }

  public PvResult GetToolTip(out string aToolTip) {
    PvString aToolTip_obj = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnumEntry_GetToolTip(swigCPtr, PvString.getCPtr(aToolTip_obj)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aToolTip = aToolTip_obj.Unicode;
    }
  }

  public PvResult GetDescription(out string aDescription) {
    PvString aDescription_obj = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnumEntry_GetDescription(swigCPtr, PvString.getCPtr(aDescription_obj)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aDescription = aDescription_obj.Unicode;
    }
  }

  /// <summary>
  /// The caller's value goes in as an int, and whatever native code leaves there is cast back in
  /// the finally. If native code does not write it, the original value returns.
  /// </summary>
  public PvResult GetVisibility(ref PvGenVisibility aVisibility) {
    int enumValue_aVisibility = (int)aVisibility;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnumEntry_GetVisibility(swigCPtr, ref enumValue_aVisibility), true);
      return ret;
    } finally {
      aVisibility = (PvGenVisibility)enumValue_aVisibility;
    }
  }

public PvResult GetDisplayName(out string aDisplayName) {
    PvString aDisplayName_obj = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnumEntry_GetDisplayName(swigCPtr, PvString.getCPtr(aDisplayName_obj)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aDisplayName = aDisplayName_obj.Unicode;
    }
  }

 public PvResult GetNameSpace(ref PvGenNameSpace aNameSpace) {
    int enumValue_aNameSpace = (int)aNameSpace;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnumEntry_GetNameSpace(swigCPtr, ref enumValue_aNameSpace), true);
      return ret;
    } finally {
      aNameSpace = (PvGenNameSpace)enumValue_aNameSpace;
    }
  }

  /// <summary>
  /// This overload reports visibility through an out bool alongside a PvResult; the one below
  /// returns the bool directly with no result to check.
  /// </summary>
  public PvResult IsVisible(PvGenVisibility aVisibility, out bool aVisible) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnumEntry_IsVisible__SWIG_0(swigCPtr, (int)aVisibility, out aVisible), true);
    return ret;
  }

  public PvResult IsAvailable(out bool aAvailable) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenEnumEntry_IsAvailable(swigCPtr, out aAvailable), true);
    return ret;
  }

  public bool IsVisible(PvGenVisibility aVisibility) {
    bool ret = eBUSDotNetPINVOKE.PvGenEnumEntry_IsVisible__SWIG_1(swigCPtr, (int)aVisibility);
    return ret;
  }

  /// <summary>
  /// Read from native code on each access; unlike IsAvailable, it gives no result to check.
  /// </summary>
  public bool Available {
    get {
      bool ret = eBUSDotNetPINVOKE.PvGenEnumEntry_Available_get(swigCPtr);
      return ret;
    } 
  }

}
