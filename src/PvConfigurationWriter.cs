/*
 * Wraps a native configuration writer that collects entries and then serializes them. Store
 * overloads add a device, a stream, a plain string, a generic parameter array or a property list,
 * each optionally under a name, and each overload calls its own native entry point. Save writes
 * the collected entries to a file, and SaveToString returns them through a temporary PvString.
 * Results come back as PvResult wrappers built with their ownership flag set. Native lifetime
 * follows swigCMemOwn, just as in the reader.
 */
using System;
using System.Runtime.InteropServices;

public class PvConfigurationWriter : IDisposable {
  /// <summary>
  /// Native handle; it becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvConfigurationWriter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvConfigurationWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native writer, then clears ownership before Dispose so the
  /// native object survives, and returns its pointer to the caller.
  /// </summary>
  internal static HandleRef swigRelease(PvConfigurationWriter obj) {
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

  ~PvConfigurationWriter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only while owned, and a zero handle turns later Dispose or finalizer calls into
  /// no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvConfigurationWriter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvConfigurationWriter() : this(eBUSDotNetReceivePINVOKE.new_PvConfigurationWriter(), true) {
  }

  /// <summary>
  /// The ref parameter is used only to take the device's handle; aDevice is never reassigned.
  /// </summary>
  public PvResult Store(ref PvDevice aDevice, string aName) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_Store__SWIG_0(swigCPtr, PvDevice.getCPtr(aDevice), aName), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The unnamed overload uses a separate native entry point and skips the pending-exception check.
  /// </summary>
  public PvResult Store(ref PvDevice aDevice) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_Store__SWIG_1(swigCPtr, PvDevice.getCPtr(aDevice)), true);
    return ret;
  }

  public PvResult Store(ref PvStream aStream, string aName) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_Store__SWIG_2(swigCPtr, PvStream.getCPtr(aStream), aName), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Store(ref PvStream aStream) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_Store__SWIG_3(swigCPtr, PvStream.getCPtr(aStream)), true);
    return ret;
  }

  /// <summary>
  /// Both parameters are strings, so argument order matters: the stored value comes first and its
  /// name second.
  /// </summary>
  public PvResult Store(string aString, string aName) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_Store__SWIG_4(swigCPtr, aString, aName), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The extra string-list handle is passed on with the array and its name.
  /// </summary>
  public PvResult Store(PvGenParameterArray aGenParameterArray, string aName, SWIGTYPE_p_PvStringList aExtendedBlackList) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_Store__SWIG_5(swigCPtr, PvGenParameterArray.getCPtr(aGenParameterArray), aName, SWIGTYPE_p_PvStringList.getCPtr(aExtendedBlackList)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Store(PvGenParameterArray aGenParameterArray, string aName) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_Store__SWIG_6(swigCPtr, PvGenParameterArray.getCPtr(aGenParameterArray), aName), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without a name, this overload returns with no pending-exception check.
  /// </summary>
  public PvResult Store(PvGenParameterArray aGenParameterArray) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_Store__SWIG_7(swigCPtr, PvGenParameterArray.getCPtr(aGenParameterArray)), true);
    return ret;
  }

  public PvResult Store(ref PvPropertyList aPropertyList, string aName) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_Store__SWIG_8(swigCPtr, PvPropertyList.getCPtr(aPropertyList), aName), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Store(ref PvPropertyList aPropertyList) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_Store__SWIG_9(swigCPtr, PvPropertyList.getCPtr(aPropertyList)), true);
    return ret;
  }

  /// <summary>
  /// Store calls must come first, because Save serializes only the entries collected before it
  /// runs.
  /// </summary>
  public PvResult Save(string aFilename) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_Save(swigCPtr, aFilename), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code fills the temporary PvString, and the finally block copies its text out even if a
  /// pending exception is rethrown.
  /// </summary>
  public PvResult SaveToString(out string aString) {
    PvString aString_pvstring = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvConfigurationWriter_SaveToString(swigCPtr, PvString.getCPtr(aString_pvstring)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aString = aString_pvstring.Unicode;
    }
  }

  /// <summary>
  /// The list handle and prefix are handed to native code unchanged.
  /// </summary>
  public void SetErrorList(SWIGTYPE_p_PvStringList aList, string aPrefix) {
    eBUSDotNetReceivePINVOKE.PvConfigurationWriter_SetErrorList(swigCPtr, SWIGTYPE_p_PvStringList.getCPtr(aList), aPrefix);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
  }

}
