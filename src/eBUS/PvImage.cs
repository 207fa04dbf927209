/*
 * Wraps a native image object as an IPvImage subclass. This class keeps its own HandleRef next to
 * the upcast pointer held by the base. Image memory is either allocated natively by an Alloc
 * overload or supplied to Attach as a pinned managed array or a raw pointer, and Detach returns
 * it. Properties read sizes, offsets and status flags from native code. OffsetX, OffsetY and
 * IsEOFByLineCount can also be written.
 */
namespace eBUS
{

using System;
using System.Runtime.InteropServices;

public class PvImage : IPvImage {
  /// <summary>
  /// The base receives the pointer converted by PvImage_SWIGUpcast, while swigCPtr here keeps the
  /// pointer exactly as passed. The ownership flag is the inherited swigCMemOwn.
  /// </summary>
  internal PvImage(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvImage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the inherited ownership flag before Dispose leaves the native image alive and returns
  /// its pointer to the caller. A wrapper that does not own its pointer throws instead.
  /// </summary>
  internal static HandleRef swigRelease(PvImage obj) {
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
  /// This handle is separate from the base's handle. Every PvImage-specific call uses it.
  /// </summary>
  HandleRef swigCPtr;
  PvBuffer PvBufferReference;

  /// <summary>
  /// The delete runs first and clears the shared ownership flag, so base.Dispose runs under the
  /// same lock with the flag already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvImage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool IsAllocated() {
    bool ret = eBUSDotNetPINVOKE.PvImage_IsAllocated(swigCPtr);
    return ret;
  }

  public bool IsAttached() {
    bool ret = eBUSDotNetPINVOKE.PvImage_IsAttached(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each Alloc overload drops trailing arguments and calls its own native entry, so native code
  /// supplies the values of any omitted padding or chunk length. PvPixelType is passed as its int
  /// value.
  /// </summary>
  public PvResult Alloc(UInt32 aSizeX, UInt32 aSizeY, PvPixelType aPixelType, UInt16 aPaddingX, UInt16 aPaddingY, UInt32 aMaximumChunkLength) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvImage_Alloc__SWIG_0(swigCPtr, aSizeX, aSizeY, (int)aPixelType, aPaddingX, aPaddingY, aMaximumChunkLength), true);
    return ret;
  }

  public PvResult Alloc(UInt32 aSizeX, UInt32 aSizeY, PvPixelType aPixelType, UInt16 aPaddingX, UInt16 aPaddingY) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvImage_Alloc__SWIG_1(swigCPtr, aSizeX, aSizeY, (int)aPixelType, aPaddingX, aPaddingY), true);
    return ret;
  }

  public PvResult Alloc(UInt32 aSizeX, UInt32 aSizeY, PvPixelType aPixelType, UInt16 aPaddingX) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvImage_Alloc__SWIG_2(swigCPtr, aSizeX, aSizeY, (int)aPixelType, aPaddingX), true);
    return ret;
  }

  public PvResult Alloc(UInt32 aSizeX, UInt32 aSizeY, PvPixelType aPixelType) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvImage_Alloc__SWIG_3(swigCPtr, aSizeX, aSizeY, (int)aPixelType), true);
    return ret;
  }

  public virtual void Free() {
    eBUSDotNetPINVOKE.PvImage_Free(swigCPtr);
  }

  /// <summary>
  /// aRawBuffer is pinned only for the duration of the native attach. A null or empty array passes
  /// a null pointer. The byte[] overloads that follow differ only in which trailing arguments they
  /// omit.
  /// </summary>
  public unsafe PvResult Attach(byte[] aRawBuffer, UInt32 aSizeX, UInt32 aSizeY, PvPixelType aPixelType, UInt16 aPaddingX, UInt16 aPaddingY, UInt32 aMaximumChunkLength) {
    fixed ( byte* swig_ptrTo_aRawBuffer = aRawBuffer ) {    
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvImage_Attach__SWIG_0(swigCPtr, (IntPtr)swig_ptrTo_aRawBuffer, aSizeX, aSizeY, (int)aPixelType, aPaddingX, aPaddingY, aMaximumChunkLength), true);
      return ret;
    }
  }

  public unsafe PvResult Attach(byte[] aRawBuffer, UInt32 aSizeX, UInt32 aSizeY, PvPixelType aPixelType, UInt16 aPaddingX, UInt16 aPaddingY) {
    fixed ( byte* swig_ptrTo_aRawBuffer = aRawBuffer ) {    
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvImage_Attach__SWIG_1(swigCPtr, (IntPtr)swig_ptrTo_aRawBuffer, aSizeX, aSizeY, (int)aPixelType, aPaddingX, aPaddingY), true);
      return ret;
    }
  }

  public unsafe PvResult Attach(byte[] aRawBuffer, UInt32 aSizeX, UInt32 aSizeY, PvPixelType aPixelType, UInt16 aPaddingX) {
    fixed ( byte* swig_ptrTo_aRawBuffer = aRawBuffer ) {    
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvImage_Attach__SWIG_2(swigCPtr, (IntPtr)swig_ptrTo_aRawBuffer, aSizeX, aSizeY, (int)aPixelType, aPaddingX), true);
      return ret;
    }
  }

  public unsafe PvResult Attach(byte[] aRawBuffer, UInt32 aSizeX, UInt32 aSizeY, PvPixelType aPixelType) {
    fixed ( byte* swig_ptrTo_aRawBuffer = aRawBuffer ) {    
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvImage_Attach__SWIG_3(swigCPtr, (IntPtr)swig_ptrTo_aRawBuffer, aSizeX, aSizeY, (int)aPixelType), true);
      return ret;
    }
  }

  /// <summary>
  /// Returns the native pointer unchanged, so the caller receives it as unmanaged memory.
  /// </summary>
  public virtual unsafe byte *Detach() {
    byte * ret = (byte *)eBUSDotNetPINVOKE.PvImage_Detach(swigCPtr);
    return ret;
  }

  public virtual void SetFullLineMissing(bool aValue, UInt32 aLineNumber) {
    eBUSDotNetPINVOKE.PvImage_SetFullLineMissing(swigCPtr, aValue, aLineNumber);
  }

  public virtual void ClearEOFStatus() {
    eBUSDotNetPINVOKE.PvImage_ClearEOFStatus(swigCPtr);
  }

  /// <summary>
  /// Each call builds a new PvBuffer wrapper with its ownership flag set to false. It returns null
  /// when native code returns a zero pointer.
  /// </summary>
  public virtual PvBuffer GetBuffer() {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvImage_GetBuffer(swigCPtr);
    PvBuffer ret = (cPtr == IntPtr.Zero) ? null : new PvBuffer(cPtr, false);
    return ret;
  }

  public virtual bool HasWatermark() {
    bool ret = eBUSDotNetPINVOKE.PvImage_HasWatermark(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This getter and the other read-only getters below call native code on every access. Nothing is
  /// cached here.
  /// </summary>
  public uint MaximumChunkLength {
    get {
      uint ret = eBUSDotNetPINVOKE.PvImage_MaximumChunkLength_get(swigCPtr);
      return ret;
    } 
  }

  public uint RequiredSize {
    get {
      uint ret = eBUSDotNetPINVOKE.PvImage_RequiredSize_get(swigCPtr);
      return ret;
    } 
  }

  public uint EffectiveImageSize {
    get {
      uint ret = eBUSDotNetPINVOKE.PvImage_EffectiveImageSize_get(swigCPtr);
      return ret;
    } 
  }

  public uint OffsetX {
    set {
      eBUSDotNetPINVOKE.PvImage_OffsetX_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.PvImage_OffsetX_get(swigCPtr);
      return ret;
    } 
  }

  public uint OffsetY {
    set {
      eBUSDotNetPINVOKE.PvImage_OffsetY_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.PvImage_OffsetY_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsPartialLineMissing {
    get {
      bool ret = eBUSDotNetPINVOKE.PvImage_IsPartialLineMissing_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsFullLineMissing {
    get {
      bool ret = eBUSDotNetPINVOKE.PvImage_IsFullLineMissing_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsEOFByLineCount {
    set {
      eBUSDotNetPINVOKE.PvImage_IsEOFByLineCount_set(swigCPtr, value);
    } 
    get {
      bool ret = eBUSDotNetPINVOKE.PvImage_IsEOFByLineCount_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsInterlacedEven {
    get {
      bool ret = eBUSDotNetPINVOKE.PvImage_IsInterlacedEven_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsInterlacedOdd {
    get {
      bool ret = eBUSDotNetPINVOKE.PvImage_IsInterlacedOdd_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsImageDropped {
    get {
      bool ret = eBUSDotNetPINVOKE.PvImage_IsImageDropped_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsDataOverrun {
    get {
      bool ret = eBUSDotNetPINVOKE.PvImage_IsDataOverrun_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stores the PvBuffer in a field, which keeps that buffer reachable for as long as this image
  /// wrapper is. A later call replaces the stored reference.
  /// </summary>
  internal void PvBufferAddReference(PvBuffer aRef) {
    PvBufferReference = aRef;
  }

  /// <summary>
  /// The raw-pointer overloads cast the address to IntPtr without pinning anything, so the caller
  /// must keep that memory in place. They reuse the same native entries as the matching byte[]
  /// overloads, and none of them accepts a chunk length.
  /// </summary>
  public unsafe PvResult Attach(byte * aRawBuffer, UInt32 aSizeX, UInt32 aSizeY, PvPixelType aPixelType, UInt16 aPaddingX, UInt16 aPaddingY) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvImage_Attach__SWIG_1(swigCPtr, (IntPtr)aRawBuffer, aSizeX, aSizeY, (int)aPixelType, aPaddingX, aPaddingY), true);
    return ret;
  }

  public unsafe PvResult Attach(byte * aRawBuffer, UInt32 aSizeX, UInt32 aSizeY, PvPixelType aPixelType, UInt16 aPaddingX) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvImage_Attach__SWIG_2(swigCPtr, (IntPtr)aRawBuffer, aSizeX, aSizeY, (int)aPixelType, aPaddingX), true);
    return ret;
  }

  public unsafe PvResult Attach(byte * aRawBuffer, UInt32 aSizeX, UInt32 aSizeY, PvPixelType aPixelType) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvImage_Attach__SWIG_3(swigCPtr, (IntPtr)aRawBuffer, aSizeX, aSizeY, (int)aPixelType), true);
    return ret;
  }

}

}
