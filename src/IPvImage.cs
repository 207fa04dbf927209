/*
 * Wraps a native image inside a multipart section, exposing a raw pixel pointer, offsets, padding,
 * block ID and timestamps by calling eBUSDotNetPINVOKE on each access. Ownership follows the flag
 * given at construction: Dispose and the finalizer delete the native image only when it is owned.
 * A stored section reference keeps the parent section reachable.
 */
using System;
using System.Runtime.InteropServices;

public class IPvImage : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  private IPvMultiPartSection IPvMultiPartSectionReference;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper deletes the native image.
  /// </summary>
  internal IPvImage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvImage obj) {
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

  ~IPvImage() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Once the handle has been zeroed, repeated calls do nothing. The flag is cleared before the
  /// delete, so the native image is deleted at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvImage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Raw pointer with no length; ImageSize is a separate native read.
  /// </summary>
  public virtual unsafe byte *GetDataPointer() {
    byte * ret = (byte *)eBUSDotNetPINVOKE.IPvImage_GetDataPointer(swigCPtr);
    return ret;
  }

  public virtual uint GetOffsetX() {
    uint ret = eBUSDotNetPINVOKE.IPvImage_GetOffsetX(swigCPtr);
    return ret;
  }

  public virtual uint GetOffsetY() {
    uint ret = eBUSDotNetPINVOKE.IPvImage_GetOffsetY(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Set by the section that created this image; holding it keeps that section reachable, and a
  /// later call replaces it.
  /// </summary>
  internal void IPvMultiPartSectionAddReference(IPvMultiPartSection aRef) {
    IPvMultiPartSectionReference = aRef;
  }

  public virtual uint ImageSize {
    get {
      return eBUSDotNetPINVOKE.IPvImage_ImageSize_get(swigCPtr);
    } 
  }

  public virtual uint Width {
    get {
      return eBUSDotNetPINVOKE.IPvImage_Width_get(swigCPtr);
    } 
  }

  public virtual uint Height {
    get {
      return eBUSDotNetPINVOKE.IPvImage_Height_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A cast with no range check, so values with no named PvPixelType member pass through as
  /// numbers.
  /// </summary>
  public virtual PvPixelType PixelType {
    get {
      return (PvPixelType)eBUSDotNetPINVOKE.IPvImage_PixelType_get(swigCPtr);
    } 
  }

  public virtual ushort PaddingX {
    get {
      return eBUSDotNetPINVOKE.IPvImage_PaddingX_get(swigCPtr);
    } 
  }

  public virtual ushort PaddingY {
    get {
      return eBUSDotNetPINVOKE.IPvImage_PaddingY_get(swigCPtr);
    } 
  }

  public virtual ulong BlockID {
    get {
      return eBUSDotNetPINVOKE.IPvImage_BlockID_get(swigCPtr);
    } 
  }

  public virtual ulong Timestamp {
    get {
      return eBUSDotNetPINVOKE.IPvImage_Timestamp_get(swigCPtr);
    } 
  }

  public virtual ulong ReceptionTime {
    get {
      return eBUSDotNetPINVOKE.IPvImage_ReceptionTime_get(swigCPtr);
    } 
  }

}
