/*
 * Reads a native multipart container part by part. The indexer and GetPart both fetch a section by
 * index through the same native call, and PartCount reports how many parts there are. Sections
 * come back as non-owning wrappers, or null on a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class IPvMultiPartContainerReader : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal IPvMultiPartContainerReader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvMultiPartContainerReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvMultiPartContainerReader obj) {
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

  ~IPvMultiPartContainerReader() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvMultiPartContainerReader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Uses the same native call as GetPart. Each read builds a new wrapper, so two reads of one
  /// index give distinct managed objects.
  /// </summary>
  public virtual IPvMultiPartSection this[uint aIndex] {
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.IPvMultiPartContainerReader_GetPart(swigCPtr, aIndex);
      IPvMultiPartSection ret = (cPtr == IntPtr.Zero) ? null : new IPvMultiPartSection(cPtr, false);
      return ret;
    } set {
      
    }
  }

  /// <summary>
  /// The returned section is created with ownership false, so disposing it leaves the native
  /// section alone; no reference back to this reader is stored in it.
  /// </summary>
  public virtual IPvMultiPartSection GetPart(uint aIndex) {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvMultiPartContainerReader_GetPart(swigCPtr, aIndex);
    IPvMultiPartSection ret = (cPtr == IntPtr.Zero) ? null : new IPvMultiPartSection(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Read from the native container on each access.
  /// </summary>
  public virtual uint PartCount {
    get {
      return eBUSDotNetPINVOKE.IPvMultiPartContainerReader_PartCount_get(swigCPtr);
    } 
  }

}
