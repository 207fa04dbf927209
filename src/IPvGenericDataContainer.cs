/*
 * Wraps a native GenDC container, from which components and, through them, parts are reached.
 * GetComponent and the indexer return non-owning component wrappers that hold a reference back to
 * this container, which keeps it reachable while any component is in use. AddComponent grows the
 * native container. The header getters return null when the native side yields a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class IPvGenericDataContainer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stored only to keep the linked buffer wrapper reachable; nothing here reads it.
  /// </summary>
  private PvBuffer PvBufferReference;

  internal IPvGenericDataContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvGenericDataContainer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvGenericDataContainer obj) {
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

  ~IPvGenericDataContainer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A wrapper from IPvGenDCManager.GetGenDC does not own memory, so for it this only zeroes the
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvGenericDataContainer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads go through GetComponent and inherit its null result for a zero native pointer.
  /// </summary>
  public virtual IPvGenericDataComponent this[uint aIndex] {
    get {
      return GetComponent(aIndex);
    }
    set {
    }
  }

  /// <summary>
  /// Components are built without ownership and linked back to this container before they are
  /// returned, so the container wrapper stays reachable while a caller holds one.
  /// </summary>
  public virtual IPvGenericDataComponent GetComponent(uint aIndex) {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataContainer_GetComponent(swigCPtr, aIndex);
    IPvGenericDataComponent ret = (cPtr == IntPtr.Zero) ? null : new IPvGenericDataComponent(cPtr, false);
    if (ret != null)
      ret.IPvGenericDataContainerAddReference(this);
    return ret;
  }

  public virtual GenDCContainerHeader GetHeader() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataContainer_GetHeader(swigCPtr);
    GenDCContainerHeader ret = (cPtr == IntPtr.Zero) ? null : new GenDCContainerHeader(cPtr, false);
    return ret;
  }

  public virtual GenDCContainerHeader GetMutableHeader() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataContainer_GetMutableHeader(swigCPtr);
    GenDCContainerHeader ret = (cPtr == IntPtr.Zero) ? null : new GenDCContainerHeader(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The component type is passed to native code as its int value, and the uint result is returned
  /// unchanged.
  /// </summary>
  public virtual uint AddComponent(PvComponentType aComponentType) {
    uint ret = eBUSDotNetPINVOKE.IPvGenericDataContainer_AddComponent(swigCPtr, (int)aComponentType);
    return ret;
  }

  internal void PvBufferAddReference(PvBuffer aRef) {
    PvBufferReference = aRef;
  }

  public virtual uint ComponentCount {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenericDataContainer_ComponentCount_get(swigCPtr);
      return ret;
    } 
  }

  public virtual ulong DataSize {
    get {
      ulong ret = eBUSDotNetPINVOKE.IPvGenericDataContainer_DataSize_get(swigCPtr);
      return ret;
    } 
  }

  public virtual ulong DescriptorSize {
    get {
      ulong ret = eBUSDotNetPINVOKE.IPvGenericDataContainer_DescriptorSize_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read from native code on each access; nothing is cached.
  /// </summary>
  public virtual bool IsValid {
    get {
      bool ret = eBUSDotNetPINVOKE.IPvGenericDataContainer_IsValid_get(swigCPtr);
      return ret;
    } 
  }

}
