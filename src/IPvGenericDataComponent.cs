/*
 * Wraps one native component of a GenDC container: its header, its parts and its header fields,
 * all read straight from native code. The container hands out instances through GetComponent and
 * links them back through IPvGenericDataContainerAddReference. In turn, GetPart and the indexer
 * return non-owning part wrappers that are given this component. AddPart grows the native
 * component.
 */
using System;
using System.Runtime.InteropServices;

public class IPvGenericDataComponent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the containing container wrapper reachable, so it is not finalized while this component
  /// is in use.
  /// </summary>
  private IPvGenericDataContainer IPvGenericDataContainerReference;

  internal IPvGenericDataComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvGenericDataComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: throws when nothing is owned, otherwise disposes without deleting and
  /// returns the prior handle.
  /// </summary>
  internal static HandleRef swigRelease(IPvGenericDataComponent obj) {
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

  ~IPvGenericDataComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Instances from GetComponent are non-owning, so for them this only zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvGenericDataComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads go through GetPart, so they return null whenever the native call yields a zero pointer.
  /// </summary>
  public virtual IPvGenericDataPart this[uint aIndex] {
    get {
      return GetPart(aIndex);
    }
    set {
    }
  }

  /// <summary>
  /// Both header getters wrap the native pointer without ownership and return null for a zero
  /// pointer. GetMutableHeader differs only in the native entry point it calls.
  /// </summary>
  public virtual GenDCComponentHeader GetHeader() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataComponent_GetHeader(swigCPtr);
    GenDCComponentHeader ret = (cPtr == IntPtr.Zero) ? null : new GenDCComponentHeader(cPtr, false);
    return ret;
  }

  public virtual GenDCComponentHeader GetMutableHeader() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataComponent_GetMutableHeader(swigCPtr);
    GenDCComponentHeader ret = (cPtr == IntPtr.Zero) ? null : new GenDCComponentHeader(cPtr, false);
    return ret;
  }

  public virtual ulong GetPartHeaderOffset(uint aIndex) {
    ulong ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_GetPartHeaderOffset(swigCPtr, aIndex);
    return ret;
  }

  /// <summary>
  /// Each call builds a new wrapper, so two calls for one index give distinct objects over the same
  /// native part. Before the part is returned, it receives this component through
  /// IPvGenericDataComponentAddReference.
  /// </summary>
  public virtual IPvGenericDataPart GetPart(uint aIndex) {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataComponent_GetPart(swigCPtr, aIndex);
    IPvGenericDataPart ret = (cPtr == IntPtr.Zero) ? null : new IPvGenericDataPart(cPtr, false);
    if (ret != null)
      ret.IPvGenericDataComponentAddReference(this);
    return ret;
  }

  /// <summary>
  /// The part type enum is passed as its int value, and the uint result comes straight back from
  /// native code.
  /// </summary>
  public virtual uint AddPart(PvGenDCPartType aPartType, uint aFlow) {
    uint ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_AddPart(swigCPtr, (int)aPartType, aFlow);
    return ret;
  }

  internal void IPvGenericDataContainerAddReference(IPvGenericDataContainer aRef) {
    IPvGenericDataContainerReference = aRef;
  }

  public virtual ushort Flags {
    get {
      ushort ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_Flags_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint HeaderSize {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_HeaderSize_get(swigCPtr);
      return ret;
    } 
  }

  public virtual ushort GroupID {
    get {
      ushort ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_GroupID_get(swigCPtr);
      return ret;
    } 
  }

  public virtual ushort SourceID {
    get {
      ushort ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_SourceID_get(swigCPtr);
      return ret;
    } 
  }

  public virtual ushort RegionID {
    get {
      ushort ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_RegionID_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint RegionOffsetX {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_RegionOffsetX_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint RegionOffsetY {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_RegionOffsetY_get(swigCPtr);
      return ret;
    } 
  }

  public virtual ulong Timestamp {
    get {
      ulong ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_Timestamp_get(swigCPtr);
      return ret;
    } 
  }

  public virtual ulong TypeID {
    get {
      ulong ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_TypeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read from native code as an integer and cast to PvComponentType; values with no named member
  /// still cast without error.
  /// </summary>
  public virtual PvComponentType TypeIDEnum {
    get {
      PvComponentType ret = (PvComponentType)eBUSDotNetPINVOKE.IPvGenericDataComponent_TypeIDEnum_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint Format {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_Format_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint PartCount {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenericDataComponent_PartCount_get(swigCPtr);
      return ret;
    } 
  }

}
