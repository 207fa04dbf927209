/*
 * Wraps one native section of a multi-part payload and exposes its typed content and its metadata.
 * The typed content can be an image, a JPEG or chunk data. GetImage, GetJPEG and GetChunkData
 * return non-owning wrappers that also register this section with the returned object. The
 * explicit conversion operators ask the native side for the same views but register nothing. Every
 * property reads its value from the native object on each access. Disposal deletes the native
 * object only when this wrapper owns it, and a finalizer covers wrappers that are never disposed.
 */
using System;
using System.Runtime.InteropServices;

public class IPvMultiPartSection : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived wrappers' swigRelease and Dispose overrides can read and clear the
  /// flag that decides whether the native object gets deleted.
  /// </summary>
  protected bool swigCMemOwn;

  internal IPvMultiPartSection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvMultiPartSection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvMultiPartSection obj) {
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
  /// If Dispose was never called, the finalizer still releases an owned native object.
  /// </summary>
  ~IPvMultiPartSection() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object has already been handled, so the finalizer is cancelled.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvMultiPartSection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Throws on a null section, and returns null when the section holds no image. Unlike GetImage,
  /// this operator records no reference from the image back to the section.
  /// </summary>
  public static explicit operator IPvImage(IPvMultiPartSection aSection) {
    if (aSection != null) {
      IntPtr ret = eBUSDotNetPINVOKE.IPvMultiPartSection_GetImage(aSection.swigCPtr);
      return (ret == IntPtr.Zero) ? null : new IPvImage(ret, false);
    } else
      throw new ApplicationException("Cannot cast NULL object");
  }

  /// <summary>
  /// Same pattern as the image operator, using the native JPEG accessor.
  /// </summary>
  public static explicit operator IPvImageJPEG(IPvMultiPartSection aSection) {
    if (aSection != null) {
      IntPtr ret = eBUSDotNetPINVOKE.IPvMultiPartSection_GetJPEG(aSection.swigCPtr);
      return (ret == IntPtr.Zero) ? null : new IPvImageJPEG(ret, false);
    } else
      throw new ApplicationException("Cannot cast NULL object");
  }

  /// <summary>
  /// Same pattern as the image operator, using the native chunk-data accessor.
  /// </summary>
  public static explicit operator IPvChunkData(IPvMultiPartSection aSection) {
    if (aSection != null) {
      IntPtr ret = eBUSDotNetPINVOKE.IPvMultiPartSection_GetChunkData(aSection.swigCPtr);
      return (ret == IntPtr.Zero) ? null : new IPvChunkData(ret, false);
    } else
      throw new ApplicationException("Cannot cast NULL object");
  }

  /// <summary>
  /// Returns the native pointer as is, with no length; pair it with PvSize or EffectiveSize.
  /// </summary>
  public virtual unsafe byte* GetDataPointer() {
    byte * ret = (byte *)eBUSDotNetPINVOKE.IPvMultiPartSection_GetDataPointer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it leaves the native image alone.
  /// This section is passed to IPvMultiPartSectionAddReference on the new wrapper.
  /// </summary>
  public virtual IPvImage GetImage() {
    IntPtr ret = eBUSDotNetPINVOKE.IPvMultiPartSection_GetImage(swigCPtr);
    IPvImage result = null;
    if (ret != IntPtr.Zero) {
      result = new IPvImage(ret, false);
      result.IPvMultiPartSectionAddReference(this);
    }
    return result;
  }

  public virtual IPvImageJPEG GetJPEG() {
    IntPtr ret = eBUSDotNetPINVOKE.IPvMultiPartSection_GetJPEG(swigCPtr);
    IPvImageJPEG result = null;
    if (ret != IntPtr.Zero) {
      result = new IPvImageJPEG(ret, false);
      result.IPvMultiPartSectionAddReference(this);
    }
    return result;
  }

  public virtual IPvChunkData GetChunkData() {
    IntPtr ret = eBUSDotNetPINVOKE.IPvMultiPartSection_GetChunkData(swigCPtr);
    IPvChunkData result = null;
    if (ret != IntPtr.Zero) {
      result = new IPvChunkData(ret, false);
      result.IPvMultiPartSectionAddReference(this);
    }
    return result;
  }

  public virtual uint PvSize {
    get {
      return eBUSDotNetPINVOKE.IPvMultiPartSection_PvSize_get(swigCPtr);
    } 
  }

  public virtual uint EffectiveSize {
    get {
      return eBUSDotNetPINVOKE.IPvMultiPartSection_EffectiveSize_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The native value arrives as an integer and is cast to the enum without a range check.
  /// </summary>
  public virtual PvMultiPartDataType DataType {
    get {
      return (PvMultiPartDataType)eBUSDotNetPINVOKE.IPvMultiPartSection_DataType_get(swigCPtr);
    } 
  }

  public virtual uint SourceID {
    get {
      return eBUSDotNetPINVOKE.IPvMultiPartSection_SourceID_get(swigCPtr);
    } 
  }

  public virtual uint DataPurposeID {
    get {
      return eBUSDotNetPINVOKE.IPvMultiPartSection_DataPurposeID_get(swigCPtr);
    } 
  }

  public virtual uint RegionID {
    get {
      return eBUSDotNetPINVOKE.IPvMultiPartSection_RegionID_get(swigCPtr);
    } 
  }

  public virtual uint AdditionalZones {
    get {
      return eBUSDotNetPINVOKE.IPvMultiPartSection_AdditionalZones_get(swigCPtr);
    } 
  }

  public virtual uint ZoneDirectionMask {
    get {
      return eBUSDotNetPINVOKE.IPvMultiPartSection_ZoneDirectionMask_get(swigCPtr);
    } 
  }

}
