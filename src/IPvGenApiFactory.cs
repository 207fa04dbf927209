/*
 * Wraps a native factory object behind a pointer and forwards each call to a matching native entry
 * in eBUSDotNetEdgePINVOKE, passing swigCPtr as the first argument. The Set, Map and Add methods
 * return nothing, while the Create methods and the ...For methods wrap the native return value in
 * a new PvResult. Every method with a string parameter checks SWIGPendingException after the
 * native call and rethrows whatever the native side queued. Methods taking only enums, numbers,
 * booleans or registers skip that check. Lifetime runs through Dispose(bool), which frees the
 * native object only when swigCMemOwn is set and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class IPvGenApiFactory : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef with this wrapper as its wrapper object, so the wrapper
  /// stays reachable until a native call using it returns. It becomes IntPtr.Zero once disposed or
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on dispose. Dispose and swigRelease both
  /// clear it, so the native delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper deletes cPtr. Pass false when something else
  /// frees the native object.
  /// </summary>
  internal IPvGenApiFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing here. A disposed wrapper also yields a zero handle, because Dispose resets swigCPtr.
  /// </summary>
  internal static HandleRef getCPtr(IPvGenApiFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle without deleting, and the saved handle is returned. A wrapper that does not
  /// own its object throws, and a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IPvGenApiFactory obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~IPvGenApiFactory() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed after the native object is released, so the finalizer does not
    // run Dispose(false) later.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The body does the same work whether reached from Dispose or from the finalizer. The lock and
  /// the zero-handle test make repeat calls harmless: the first call deletes (if owned) and zeroes
  /// the handle, and later calls see IntPtr.Zero and do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later path through here can delete
          // the same object again.
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvGenApiFactory(swigCPtr);
        }
        // Zeroed even when not owned, so any later call on this wrapper hands native code a null
        // pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void SetName(string aName) {
    // The native call runs first; if it queued an error, the error is thrown here as a managed
    // exception. Failures from these void setters therefore appear only as exceptions.
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetName(swigCPtr, aName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetDisplayName(string aDisplayName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetDisplayName(swigCPtr, aDisplayName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetCategory(string aCategory) {
    // The one-argument form uses a separate native entry from the two-argument form, which also
    // sends a category display name.
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetCategory__SWIG_0(swigCPtr, aCategory);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetCategory(string aCategory, string aCategoryDisplayName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetCategory__SWIG_1(swigCPtr, aCategory, aCategoryDisplayName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetDescription(string aDescription) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetDescription(swigCPtr, aDescription);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetToolTip(string aToolTip) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetToolTip(swigCPtr, aToolTip);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetAccessMode(PvGenAccessMode aAccessMode) {
    // The enum is sent as its int value, so the PvGenAccessMode numbering must match what the
    // native side expects. The three setters below convert their enums the same way.
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetAccessMode(swigCPtr, (int)aAccessMode);
  }

  public virtual void SetRepresentation(PvGenRepresentation aRepresentation) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetRepresentation(swigCPtr, (int)aRepresentation);
  }

  public virtual void SetVisibility(PvGenVisibility aVisibility) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetVisibility(swigCPtr, (int)aVisibility);
  }

  public virtual void SetCachable(PvGenCache aCache) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetCachable(swigCPtr, (int)aCache);
  }

  /// <summary>
  /// Forwarded unchanged as a uint, with no scaling or range check on this side.
  /// </summary>
  public virtual void SetPollingTime(uint aPollingTime) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPollingTime(swigCPtr, aPollingTime);
  }

  public virtual void SetNameSpace(PvGenNameSpace aNameSpace) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetNameSpace(swigCPtr, (int)aNameSpace);
  }

  public virtual void SetTLLocked(bool aLocked) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetTLLocked(swigCPtr, aLocked);
  }

  public virtual void SetStreamable(bool aStreamable) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetStreamable(swigCPtr, aStreamable);
  }

  public virtual void SetUnit(string aUnit) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetUnit(swigCPtr, aUnit);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPValue(string aFeatureName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPValue(swigCPtr, aFeatureName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPIsAvailable(string aFeatureName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPIsAvailable(swigCPtr, aFeatureName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPIsLocked(string aFeatureName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPIsLocked(swigCPtr, aFeatureName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two overloads call distinct native entries; the three-argument form sends no endianness at
  /// all.
  /// </summary>
  public virtual void MapChunk(uint aChunkID, uint aAddress, uint aLength, PvGenEndianness aEndianness) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_MapChunk__SWIG_0(swigCPtr, aChunkID, aAddress, aLength, (int)aEndianness);
  }

  public virtual void MapChunk(uint aChunkID, uint aAddress, uint aLength) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_MapChunk__SWIG_1(swigCPtr, aChunkID, aAddress, aLength);
  }

  /// <summary>
  /// The three overloads drop trailing arguments in order, first aAdjustAddress and then
  /// aEndianness, and each calls its own native entry. Endianness is sent as an int.
  /// </summary>
  public virtual void MapEvent(uint aEventID, uint aAddress, uint aLength, PvGenEndianness aEndianness, bool aAdjustAddress) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_MapEvent__SWIG_0(swigCPtr, aEventID, aAddress, aLength, (int)aEndianness, aAdjustAddress);
  }

  public virtual void MapEvent(uint aEventID, uint aAddress, uint aLength, PvGenEndianness aEndianness) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_MapEvent__SWIG_1(swigCPtr, aEventID, aAddress, aLength, (int)aEndianness);
  }

  public virtual void MapEvent(uint aEventID, uint aAddress, uint aLength) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_MapEvent__SWIG_2(swigCPtr, aEventID, aAddress, aLength);
  }

  public virtual void AddSelected(string aFeatureName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_AddSelected(swigCPtr, aFeatureName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddInvalidator(string aFeatureName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_AddInvalidator(swigCPtr, aFeatureName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three overloads take a name and value; the same plus a display name; or both of those plus a
  /// namespace sent as int. Each uses its own native entry.
  /// </summary>
  public virtual void AddEnumEntry(string aName, uint aValue) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_AddEnumEntry__SWIG_0(swigCPtr, aName, aValue);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddEnumEntry(string aName, uint aValue, string aDisplayName, PvGenNameSpace aNameSpace) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_AddEnumEntry__SWIG_1(swigCPtr, aName, aValue, aDisplayName, (int)aNameSpace);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddEnumEntry(string aName, uint aValue, string aDisplayName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_AddEnumEntry__SWIG_2(swigCPtr, aName, aValue, aDisplayName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void AddVariable(string aFeatureName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_AddVariable(swigCPtr, aFeatureName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads drop aInc, then aMin and aMax, then the register, and each calls its own native
  /// entry. The numeric limits are forwarded as given; nothing here checks aMin against aMax.
  /// </summary>
  public virtual PvResult CreateInteger(IPvRegister aRegister, long aMin, long aMax, long aInc) {
    // aRegister is converted with IPvRegister.getCPtr, and the native return pointer is wrapped in
    // a new PvResult with true as its second argument. No pending-exception check follows, so
    // failures reach the caller only through the returned PvResult.
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateInteger__SWIG_0(swigCPtr, IPvRegister.getCPtr(aRegister), aMin, aMax, aInc), true);
    return ret;
  }

  public virtual PvResult CreateInteger(IPvRegister aRegister, long aMin, long aMax) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateInteger__SWIG_1(swigCPtr, IPvRegister.getCPtr(aRegister), aMin, aMax), true);
    return ret;
  }

  public virtual PvResult CreateInteger(IPvRegister aRegister) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateInteger__SWIG_2(swigCPtr, IPvRegister.getCPtr(aRegister)), true);
    return ret;
  }

  /// <summary>
  /// With no register argument, only the factory handle is sent.
  /// </summary>
  public virtual PvResult CreateInteger() {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateInteger__SWIG_3(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same pattern as CreateInteger, but with double limits and no increment overload.
  /// </summary>
  public virtual PvResult CreateFloat(IPvRegister aRegister, double aMin, double aMax) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateFloat__SWIG_0(swigCPtr, IPvRegister.getCPtr(aRegister), aMin, aMax), true);
    return ret;
  }

  public virtual PvResult CreateFloat(IPvRegister aRegister) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateFloat__SWIG_1(swigCPtr, IPvRegister.getCPtr(aRegister)), true);
    return ret;
  }

  public virtual PvResult CreateFloat() {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateFloat__SWIG_2(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The String, Register, Boolean, Command and Enum creators each come as a pair: one passes a
  /// register pointer and one sends only the factory handle.
  /// </summary>
  public virtual PvResult CreateString(IPvRegister aRegister) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateString__SWIG_0(swigCPtr, IPvRegister.getCPtr(aRegister)), true);
    return ret;
  }

  public virtual PvResult CreateString() {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateString__SWIG_1(swigCPtr), true);
    return ret;
  }

  public virtual PvResult CreateRegister(IPvRegister aRegister) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateRegister__SWIG_0(swigCPtr, IPvRegister.getCPtr(aRegister)), true);
    return ret;
  }

  public virtual PvResult CreateRegister() {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateRegister__SWIG_1(swigCPtr), true);
    return ret;
  }

  public virtual PvResult CreateBoolean(IPvRegister aRegister) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateBoolean__SWIG_0(swigCPtr, IPvRegister.getCPtr(aRegister)), true);
    return ret;
  }

  public virtual PvResult CreateBoolean() {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateBoolean__SWIG_1(swigCPtr), true);
    return ret;
  }

  public virtual PvResult CreateCommand(IPvRegister aRegister) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateCommand__SWIG_0(swigCPtr, IPvRegister.getCPtr(aRegister)), true);
    return ret;
  }

  public virtual PvResult CreateCommand() {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateCommand__SWIG_1(swigCPtr), true);
    return ret;
  }

  public virtual PvResult CreateEnum(IPvRegister aRegister) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateEnum__SWIG_0(swigCPtr, IPvRegister.getCPtr(aRegister)), true);
    return ret;
  }

  public virtual PvResult CreateEnum() {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateEnum__SWIG_1(swigCPtr), true);
    return ret;
  }

  public virtual PvResult CreateIntSwissKnife(string aFormula) {
    // The PvResult is built before the pending-exception check. When the native side queued an
    // error, the exception propagates and that PvResult is never returned.
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateIntSwissKnife(swigCPtr, aFormula), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult CreateFloatSwissKnife(string aFormula) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateFloatSwissKnife(swigCPtr, aFormula), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three strings are forwarded unchanged; no formula parsing happens on this side.
  /// </summary>
  public virtual PvResult CreateIntConverter(string aValueFeatureName, string aFromFormula, string aToFormula) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateIntConverter(swigCPtr, aValueFeatureName, aFromFormula, aToFormula), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult CreateFloatConverter(string aValueFeatureName, string aFromFormula, string aToFormula) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_CreateFloatConverter(swigCPtr, aValueFeatureName, aFromFormula, aToFormula), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ...For methods name the target feature explicitly as their first argument and return a
  /// PvResult. The single-argument forms, such as AddInvalidator or SetPValue, take only the linked
  /// feature name and return void.
  /// </summary>
  public virtual PvResult AddInvalidatorTo(string aStandardFeatureName, string aInvalidatorFeatureName) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_AddInvalidatorTo(swigCPtr, aStandardFeatureName, aInvalidatorFeatureName), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult AddSelectedTo(string aSelectorFeatureName, string aSelectedFeatureName) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_AddSelectedTo(swigCPtr, aSelectorFeatureName, aSelectedFeatureName), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult SetPIsAvailableFor(string aStandardFeatureName, string aPIsAvailableFeatureName) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPIsAvailableFor(swigCPtr, aStandardFeatureName, aPIsAvailableFeatureName), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like SetPIsAvailableFor, with aEnumEntryName sent as an extra middle argument between
  /// the feature name and the availability feature.
  /// </summary>
  public virtual PvResult SetPIsAvailableForEnumEntry(string aStandardFeatureName, string aEnumEntryName, string aPIsAvailableFeatureName) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPIsAvailableForEnumEntry(swigCPtr, aStandardFeatureName, aEnumEntryName, aPIsAvailableFeatureName), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult SetPIsLockedFor(string aStandardFeatureName, string aPIsLockedFeatureName) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPIsLockedFor(swigCPtr, aStandardFeatureName, aPIsLockedFeatureName), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult SetPValueFor(string aStandardFeatureName, string aPValueFeatureName) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPValueFor(swigCPtr, aStandardFeatureName, aPValueFeatureName), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult SetPMinFor(string aStandardFeatureName, string aPMinFeatureName) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPMinFor(swigCPtr, aStandardFeatureName, aPMinFeatureName), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult SetPMaxFor(string aStandardFeatureName, string aPMaxFeatureName) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPMaxFor(swigCPtr, aStandardFeatureName, aPMaxFeatureName), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult SetPIncFor(string aStandardFeatureName, string aPIncFeatureName) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPIncFor(swigCPtr, aStandardFeatureName, aPIncFeatureName), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The void counterpart of SetPMinFor, with no target feature name; errors surface only as a
  /// thrown pending exception.
  /// </summary>
  public virtual void SetPMin(string aFeatureName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPMin(swigCPtr, aFeatureName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPMax(string aFeatureName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPMax(swigCPtr, aFeatureName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPInc(string aFeatureName) {
    eBUSDotNetEdgePINVOKE.IPvGenApiFactory_SetPInc(swigCPtr, aFeatureName);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

}
