/*
 * Wraps a native register map. Registers can be looked up by index or address and counted, and the
 * map can be locked, with or without a timeout, and released. Lookups return non-owning
 * IPvRegister wrappers, so disposing them never deletes a register. The map itself follows the
 * owned-pointer disposal pattern of the other wrappers.
 */
using System;

public class IPvRegisterMap : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPvRegisterMap(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPvRegisterMap obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(IPvRegisterMap obj) {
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

  ~IPvRegisterMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native map at most once; later calls on this wrapper pass a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvRegisterMap(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual IPvRegister GetRegisterByIndex(uint aIndex) {
    global::System.IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvRegisterMap_GetRegisterByIndex(swigCPtr, aIndex);
    // A zero pointer from native code becomes null, so callers must check the result before using
    // it.
    return (cPtr == global::System.IntPtr.Zero) ? null : new IPvRegister(cPtr, false);
  }

  public virtual IPvRegister GetRegisterByAddress(uint aAddress) {
    global::System.IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvRegisterMap_GetRegisterByAddress(swigCPtr, aAddress);
    // Same null rule as GetRegisterByIndex. A fresh wrapper is made on each call, so two lookups
    // of one register give different objects.
    return (cPtr == global::System.IntPtr.Zero) ? null : new IPvRegister(cPtr, false);
  }

  /// <summary>
  /// Both Lock overloads report their outcome as a PvResult; Release returns nothing, so its
  /// outcome is not reported.
  /// </summary>
  public virtual PvResult Lock() {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegisterMap_Lock__SWIG_0(swigCPtr), true);
    return ret;
  }

  public virtual PvResult Lock(uint aTimeout) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegisterMap_Lock__SWIG_1(swigCPtr, aTimeout), true);
    return ret;
  }

  public virtual void Release() {
    eBUSDotNetEdgePINVOKE.IPvRegisterMap_Release(swigCPtr);
  }

  public virtual uint RegisterCount {
    get {
      // Queried from native code on each access, not cached.
      uint ret = eBUSDotNetEdgePINVOKE.IPvRegisterMap_RegisterCount_get(swigCPtr);
      return ret;
    } 
  }
}
