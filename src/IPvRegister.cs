/*
 * Wraps a native register object so managed code can read and write it as raw bytes, as 32-bit
 * integers with or without an offset, or as strings, floats and doubles, and can attach or detach
 * event sinks. Each operation passes the held native pointer to an eBUSDotNetEdgePINVOKE entry
 * point and wraps the returned pointer in a new PvResult. The class extends IPvRegisterInfo. The
 * base keeps its own pointer, made by IPvRegister_SWIGUpcast from the same native pointer, and
 * both share the ownership flag swigCMemOwn. That is why disposal runs here before the base.
 */
using System;

public class IPvRegister : IPvRegisterInfo {
  /// <summary>
  /// Pointer as this class sees it, separate from the base's upcast one. HandleRef keeps this
  /// wrapper reachable until each P/Invoke call returns.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor stores cMemoryOwn in the shared swigCMemOwn flag. With false the wrapper
  /// is a borrowed view, and disposing it never deletes the native object.
  /// </summary>
  internal IPvRegister(global::System.IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetEdgePINVOKE.IPvRegister_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPvRegister obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. It throws if this wrapper does not own the object.
  /// Otherwise it clears the flag, disposes without deleting anything and returns the saved
  /// pointer, leaving this wrapper with a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(IPvRegister obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// This class has no finalizer of its own; the base finalizer calls Dispose(false), which lands
  /// here. Clearing swigCMemOwn before base.Dispose keeps the base from deleting the same object
  /// again through delete_IPvRegisterInfo, so the base only zeroes its own handle. Taking
  /// lock(this) again in the base is allowed because monitors are reentrant.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvRegister(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual unsafe PvResult Read(byte[] aData, uint aByteCount, uint aOffset) {
    // fixed pins the array only for the duration of the native call, so the native side gets a
    // pointer valid just during it. A null or empty array yields a null pointer.
    fixed ( byte* pinned_aData = aData ) {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_Read__SWIG_0(swigCPtr, (global::System.IntPtr)pinned_aData, aByteCount, aOffset), true);
      return ret;
    }
  }

  public virtual unsafe PvResult Read(byte[] aData, uint aByteCount) {
    fixed ( byte* pinned_aData = aData ) {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_Read__SWIG_1(swigCPtr, (global::System.IntPtr)pinned_aData, aByteCount), true);
      return ret;
    }
  }

  public virtual unsafe PvResult Write(byte[] aData, uint aByteCount, uint aOffset) {
    fixed ( byte* pinned_aData = aData ) {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_Write__SWIG_0(swigCPtr, (global::System.IntPtr)pinned_aData, aByteCount, aOffset), true);
      return ret;
    }
  }

  public virtual unsafe PvResult Write(byte[] aData, uint aByteCount) {
    fixed ( byte* pinned_aData = aData ) {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_Write__SWIG_1(swigCPtr, (global::System.IntPtr)pinned_aData, aByteCount), true);
      return ret;
    }
  }

  /// <summary>
  /// The integer overloads return the value through an out parameter filled by the native call,
  /// alongside the PvResult.
  /// </summary>
  public virtual PvResult Read(out uint aValue, uint aOffset) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_Read__SWIG_2(swigCPtr, out aValue, aOffset), true);
    return ret;
  }

  public virtual PvResult Read(out uint aValue) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_Read__SWIG_3(swigCPtr, out aValue), true);
    return ret;
  }

  public virtual PvResult Write(uint aValue, uint aOffset) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_Write__SWIG_2(swigCPtr, aValue, aOffset), true);
    return ret;
  }

  public virtual PvResult Write(uint aValue) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_Write__SWIG_3(swigCPtr, aValue), true);
    return ret;
  }

  /// <summary>
  /// Reads into a temporary native PvString. The finally block copies its text into aValue on the
  /// normal path and also when a pending exception is rethrown.
  /// </summary>
  public virtual PvResult Read(out string aValue) {
    PvString tmp_aValue = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_Read__SWIG_4(swigCPtr, PvString.getCPtr(tmp_aValue)), true);
      // If the native call left an exception pending, it is retrieved and thrown here, so the
      // caller sees an exception instead of ret.
      if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aValue = tmp_aValue.Unicode;
    }
  }

  public virtual PvResult Write(string aValue) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_Write__SWIG_4(swigCPtr, aValue), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult ReadFloat(out float aValue) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_ReadFloat(swigCPtr, out aValue), true);
    return ret;
  }

  public virtual PvResult WriteFloat(float aValue) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_WriteFloat(swigCPtr, aValue), true);
    return ret;
  }

  public virtual PvResult ReadDouble(out double aValue) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_ReadDouble(swigCPtr, out aValue), true);
    return ret;
  }

  public virtual PvResult WriteDouble(double aValue) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_WriteDouble(swigCPtr, aValue), true);
    return ret;
  }

  /// <summary>
  /// A null sink becomes a zero handle through getCPtr; RemoveEventSink passes it the same way.
  /// </summary>
  public virtual PvResult AddEventSink(IPvRegisterEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_AddEventSink(swigCPtr, IPvRegisterEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

  public virtual PvResult RemoveEventSink(IPvRegisterEventSink aEventSink) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegister_RemoveEventSink(swigCPtr, IPvRegisterEventSink.getCPtr(aEventSink)), true);
    return ret;
  }

}
