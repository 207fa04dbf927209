/*
 * Wraps a native decompression filter behind the IPvFilter base, using the same upcast-pointer and
 * ownership scheme as the other filters. Its instance calls forward swigCPtr to eBUSDotNetPINVOKE.
 * Two static helpers need no filter instance and only pass a buffer's native handle. They let a
 * caller test a buffer, and query the pixel type and size decompression would produce, before
 * calling Execute.
 */
using System;
using System.Runtime.InteropServices;

public class PvDecompressionFilter : IPvFilter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base keeps the pointer converted by PvDecompressionFilter_SWIGUpcast; swigCPtr keeps the
  /// unconverted one used by every call below.
  /// </summary>
  internal PvDecompressionFilter(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvDecompressionFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDecompressionFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is copied before Dispose zeroes it, and ownership is dropped first so Dispose skips
  /// the native delete.
  /// </summary>
  internal static HandleRef swigRelease(PvDecompressionFilter obj) {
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
  /// The delete happens under the lock and before base.Dispose, and the flag is cleared first, so
  /// the base sees the object as already released.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvDecompressionFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PvDecompressionFilter() : this(eBUSDotNetPINVOKE.new_PvDecompressionFilter(), true) {
  }

  public override PvResult Execute(PvBuffer aIn, ref PvBuffer aOut) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvDecompressionFilter_Execute(swigCPtr, PvBuffer.getCPtr(aIn), PvBuffer.getCPtr(aOut)), true);
    return ret;
  }

  public override PvResult GetThreadsPriority(out uint aPriority) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvDecompressionFilter_GetThreadsPriority(swigCPtr, out aPriority), true);
    return ret;
  }

  public override PvResult SetThreadsPriority(uint aPriority) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvDecompressionFilter_SetThreadsPriority(swigCPtr, aPriority), true);
    return ret;
  }

  /// <summary>
  /// Static, so no filter object is needed; a null buffer is passed as a zero handle.
  /// </summary>
  public static bool IsCompressed(PvBuffer aIn) {
    bool ret = eBUSDotNetPINVOKE.PvDecompressionFilter_IsCompressed(PvBuffer.getCPtr(aIn));
    return ret;
  }

  public static PvResult GetOutputFormatFor(PvBuffer aIn, out PvPixelType aPixelType, out uint aWidth, out uint aHeight) {
    // The pixel type crosses as int through this temporary and is cast to PvPixelType in the
    // finally, so aPixelType is set on every exit path. If the call throws, it becomes
    // (PvPixelType)0.
    int tmp_aPixelType = 0;
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvDecompressionFilter_GetOutputFormatFor(PvBuffer.getCPtr(aIn), out tmp_aPixelType, out aWidth, out aHeight), true);
      return ret;
    } finally {
      aPixelType = (PvPixelType)tmp_aPixelType;
    }
  }

  public override uint ThreadCount {
    set {
      eBUSDotNetPINVOKE.PvDecompressionFilter_ThreadCount_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.PvDecompressionFilter_ThreadCount_get(swigCPtr);
      return ret;
    } 
  }

}
