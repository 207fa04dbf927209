/*
 * Wraps a native interface object and exposes its identity strings, its type and the device info
 * it holds by index. Ownership follows swigCMemOwn: a wrapper that does not own its pointer only
 * zeroes its handle on disposal. Every string property wraps the native value in a PvString and
 * reads Unicode from it, or returns an empty string when native code gives a zero pointer.
 */
namespace eBUS
{

using System;
using System.Runtime.InteropServices;

public class PvInterface : IDisposable {
  HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set through PvSystemAddReference, which keeps that PvSystem reachable from this interface.
  /// </summary>
  PvSystem PvSystemReference;

  internal PvInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the flag before Dispose so the native object survives and its pointer goes to the
  /// caller. A non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(PvInterface obj) {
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

  ~PvInterface() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle ensure the native delete runs at most once, and only for an
  /// owning wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Wraps the copy without ownership, so this wrapper's Dispose never deletes it. A zero pointer
  /// gives null.
  /// </summary>
  public PvInterface Copy() {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvInterface_Copy(swigCPtr);
    PvInterface ret = (cPtr == IntPtr.Zero) ? null : new PvInterface(cPtr, false);
    return ret;
  }

  public PvInterfaceType GetType() {
    PvInterfaceType ret = (PvInterfaceType)eBUSDotNetPINVOKE.PvInterface_GetType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Builds the concrete device-info type through PvDeviceInfoInstantiateConcreteObject without
  /// ownership. It then stores this interface in the result, which keeps the interface reachable
  /// from it. A zero pointer yields null.
  /// </summary>
  public PvDeviceInfo GetDeviceInfo(uint aIndex) {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvInterface_GetDeviceInfo(swigCPtr, aIndex);
    PvDeviceInfo ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = eBUSDotNetPINVOKE.PvDeviceInfoInstantiateConcreteObject(cPtr, false);
      ret.PvInterfaceAddReference(this);
    }
    return ret;
  }

  /// <summary>
  /// The PvString is created before the zero check, but Unicode is read only when the pointer is
  /// non-zero.
  /// </summary>
  public string Name {
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvInterface_Name_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      return (cPtr == IntPtr.Zero) ? "" : ret.Unicode;
    } 
  }

  public string DisplayID {
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvInterface_DisplayID_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      return (cPtr == IntPtr.Zero) ? "" : ret.Unicode;
    } 
  }

  public string UniqueID {
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvInterface_UniqueID_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      return (cPtr == IntPtr.Zero) ? "" : ret.Unicode;
    } 
  }

  public string CompareID {
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvInterface_CompareID_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      return (cPtr == IntPtr.Zero) ? "" : ret.Unicode;
    } 
  }

  public uint DeviceCount {
    get {
      uint ret = eBUSDotNetPINVOKE.PvInterface_DeviceCount_get(swigCPtr);
      return ret;
    } 
  }

  public string BraverelDriverVersion {
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvInterface_BraverelDriverVersion_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      return (cPtr == IntPtr.Zero) ? "" : ret.Unicode;
    } 
  }

  public PvInterfaceType Type {
    get {
      PvInterfaceType ret = (PvInterfaceType)eBUSDotNetPINVOKE.PvInterface_Type_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// getCPtr turns null arguments into zero handles before the native comparison.
  /// </summary>
  public static bool Compare(PvInterface a1, PvInterface a2) {
    bool ret = eBUSDotNetPINVOKE.PvInterface_Compare(PvInterface.getCPtr(a1), PvInterface.getCPtr(a2));
    return ret;
  }

  internal void PvSystemAddReference(PvSystem aRef) {
    PvSystemReference = aRef;
  }

}

}
