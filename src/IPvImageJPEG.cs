/*
 * Wraps a native JPEG image of a multipart section, exposing its data pointer, flag, tick
 * frequency, data format and size as native reads. Dispose deletes the native object only when
 * owned, and a stored section reference keeps the parent reachable.
 */
using System;
using System.Runtime.InteropServices;

public class IPvImageJPEG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  private IPvMultiPartSection IPvMultiPartSectionReference;

  internal IPvImageJPEG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvImageJPEG obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native memory; otherwise it returns the handle and leaves
  /// the wrapper disposed and non-owning.
  /// </summary>
  internal static HandleRef swigRelease(IPvImageJPEG obj) {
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

  ~IPvImageJPEG() {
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
          eBUSDotNetPINVOKE.delete_IPvImageJPEG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The pointer carries no length; DataSize is a separate native read.
  /// </summary>
  public virtual unsafe byte *GetDataPointer() {
    byte * ret = (byte *)eBUSDotNetPINVOKE.IPvImageJPEG_GetDataPointer(swigCPtr);
    return ret;
  }

  internal void IPvMultiPartSectionAddReference(IPvMultiPartSection aRef) {
    IPvMultiPartSectionReference = aRef;
  }

  public virtual byte Flag {
    get {
      return eBUSDotNetPINVOKE.IPvImageJPEG_Flag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The values come straight from the native getters with no conversion or caching.
  /// </summary>
  public virtual ulong TimestampTickFrequency {
    get {
      return eBUSDotNetPINVOKE.IPvImageJPEG_TimestampTickFrequency_get(swigCPtr);
    } 
  }

  public virtual uint DataFormat {
    get {
      return eBUSDotNetPINVOKE.IPvImageJPEG_DataFormat_get(swigCPtr);
    } 
  }

  public virtual ulong DataSize {
    get {
      return eBUSDotNetPINVOKE.IPvImageJPEG_DataSize_get(swigCPtr);
    } 
  }

}
