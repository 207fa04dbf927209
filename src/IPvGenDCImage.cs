/*
 * Reads an image held in a native GenDC part. Each dimension, offset, padding and format property
 * makes a new native call, so values reflect the native object at the moment of reading.
 * GetDataPointer returns the raw native address of the data. The stored part reference keeps the
 * linked part wrapper reachable while the image is used.
 */
using System;
using System.Runtime.InteropServices;

public class IPvGenDCImage : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private IPvGenericDataPart IPvGenericDataPartReference;

  internal IPvGenDCImage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvGenDCImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvGenDCImage obj) {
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

  ~IPvGenDCImage() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when owned and zeroes the handle, so repeat disposal is harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvGenDCImage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No copy is made and no length is attached. Callers bound reads with ImageSize or the dimension
  /// properties.
  /// </summary>
  public virtual unsafe byte* GetDataPointer() {
    byte* ret = (byte*)eBUSDotNetPINVOKE.IPvGenDCImage_GetDataPointer(swigCPtr);
    return ret;
  }

  internal void IPvGenericDataPartAddReference(IPvGenericDataPart aRef) {
    IPvGenericDataPartReference = aRef;
  }

  public virtual uint ImageSize {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenDCImage_ImageSize_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint Width {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenDCImage_Width_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint Height {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenDCImage_Height_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native integer is cast to PvPixelType; a value with no named member still casts without
  /// error.
  /// </summary>
  public virtual PvPixelType PixelType {
    get {
      PvPixelType ret = (PvPixelType)eBUSDotNetPINVOKE.IPvGenDCImage_PixelType_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint BitsPerPixel {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenDCImage_BitsPerPixel_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint OffsetX {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenDCImage_OffsetX_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint OffsetY {
    get {
      uint ret = eBUSDotNetPINVOKE.IPvGenDCImage_OffsetY_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Padding values are ushort while offsets are uint, following the native getters' return types.
  /// </summary>
  public virtual ushort PaddingX {
    get {
      ushort ret = eBUSDotNetPINVOKE.IPvGenDCImage_PaddingX_get(swigCPtr);
      return ret;
    } 
  }

  public virtual ushort PaddingY {
    get {
      ushort ret = eBUSDotNetPINVOKE.IPvGenDCImage_PaddingY_get(swigCPtr);
      return ret;
    } 
  }

  public virtual ulong BlockID {
    get {
      ulong ret = eBUSDotNetPINVOKE.IPvGenDCImage_BlockID_get(swigCPtr);
      return ret;
    } 
  }

}
