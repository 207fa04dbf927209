/*
 * Wraps a native H.264 access unit: it allocates, fills, resets and frees NAL storage through
 * native calls. It also exposes the unit's sizes, counts, duration, dimensions and crop offsets as
 * live native reads. Byte arrays passed in are pinned only while each call runs, and a stored
 * PvBuffer reference keeps the buffer reachable for as long as this wrapper is.
 */
using System;
using System.Runtime.InteropServices;

public class IPvH264AccessUnit : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  private PvBuffer PvBufferReference;

  internal IPvH264AccessUnit(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvH264AccessUnit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvH264AccessUnit obj) {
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

  ~IPvH264AccessUnit() {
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
          eBUSDotNetPINVOKE.delete_IPvH264AccessUnit(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual unsafe byte *GetNALDataPtr() {
    byte * ret = (byte *)eBUSDotNetPINVOKE.IPvH264AccessUnit_GetNALDataPtr(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native call fills aLength directly. The pointer arrives as an IntPtr and is converted in
  /// the finally block, so aPtr is assigned even if building the PvResult throws.
  /// </summary>
  public virtual unsafe PvResult GetNALPtr(uint aIndex, out byte *aPtr, out uint aLength) {
    IntPtr aPtr_ = System.IntPtr.Zero;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvH264AccessUnit_GetNALPtr(swigCPtr, aIndex, out aPtr_, out aLength), true);
      return ret;
    } finally {
      // A zero IntPtr becomes a null byte pointer.
      aPtr = (byte *)(aPtr_ == System.IntPtr.Zero ? new System.IntPtr(0) : aPtr_);
    }
  }

  public virtual bool HasSPS() {
    return eBUSDotNetPINVOKE.IPvH264AccessUnit_HasSPS(swigCPtr);
  }

  /// <summary>
  /// The two overloads reach different native entry points; the one-argument form passes no maximum
  /// chunk length.
  /// </summary>
  public virtual PvResult Alloc(ulong aPayloadLength, uint aMaximumChunkLength) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvH264AccessUnit_Alloc__SWIG_0(swigCPtr, aPayloadLength, aMaximumChunkLength), true);
    return ret;
  }

  public virtual PvResult Alloc(ulong aPayloadLength) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvH264AccessUnit_Alloc__SWIG_1(swigCPtr, aPayloadLength), true);
    return ret;
  }

  public virtual void Free() {
    eBUSDotNetPINVOKE.IPvH264AccessUnit_Free(swigCPtr);
  }

  public virtual void Reset() {
    eBUSDotNetPINVOKE.IPvH264AccessUnit_Reset(swigCPtr);
  }

  public virtual unsafe PvResult AddNAL(byte[] aPtr, uint aLength) {
    // `fixed` pins aPtr so the GC cannot move it during the native call, and a null or empty array
    // yields a null pointer. The address is only stable until this method returns.
    fixed ( byte *aPtr_ = aPtr ) {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvH264AccessUnit_AddNAL(swigCPtr, (IntPtr)aPtr_, aLength), true);
      return ret;
    }
  }

  /// <summary>
  /// Pinned the same way as in AddNAL; the width and height travel with the bytes in the same call.
  /// </summary>
  public virtual unsafe PvResult CopyNALData(byte[] aPtr, uint aLength, uint aWidth, uint aHeight) {
    fixed ( byte *aPtr_ = aPtr ) {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvH264AccessUnit_CopyNALData(swigCPtr, (IntPtr)aPtr_, aLength, aWidth, aHeight), true);
      return ret;
    }
  }

  /// <summary>
  /// Replaces any earlier buffer reference; the field is only held, never read.
  /// </summary>
  internal void PvBufferAddReference(PvBuffer aRef) {
    PvBufferReference = aRef;
  }

  /// <summary>
  /// This and the following getters read the native unit on every access.
  /// </summary>
  public virtual uint PvSize {
    get {
      return eBUSDotNetPINVOKE.IPvH264AccessUnit_PvSize_get(swigCPtr);
    } 
  }

  public virtual uint NALDataSize {
    get {
      return eBUSDotNetPINVOKE.IPvH264AccessUnit_NALDataSize_get(swigCPtr);
    } 
  }

  public virtual uint NALCount {
    get {
      return eBUSDotNetPINVOKE.IPvH264AccessUnit_NALCount_get(swigCPtr);
    } 
  }

  public virtual ulong PvDuration {
    get {
      return eBUSDotNetPINVOKE.IPvH264AccessUnit_PvDuration_get(swigCPtr);
    } 
  }

  public virtual uint Width {
    get {
      return eBUSDotNetPINVOKE.IPvH264AccessUnit_Width_get(swigCPtr);
    } 
  }

  public virtual uint Height {
    get {
      return eBUSDotNetPINVOKE.IPvH264AccessUnit_Height_get(swigCPtr);
    } 
  }

  public virtual uint OffsetTop {
    get {
      return eBUSDotNetPINVOKE.IPvH264AccessUnit_OffsetTop_get(swigCPtr);
    } 
  }

  public virtual uint OffsetLeft {
    get {
      return eBUSDotNetPINVOKE.IPvH264AccessUnit_OffsetLeft_get(swigCPtr);
    } 
  }

  public virtual uint OffsetBottom {
    get {
      return eBUSDotNetPINVOKE.IPvH264AccessUnit_OffsetBottom_get(swigCPtr);
    } 
  }

  public virtual uint OffsetRight {
    get {
      return eBUSDotNetPINVOKE.IPvH264AccessUnit_OffsetRight_get(swigCPtr);
    } 
  }

}
