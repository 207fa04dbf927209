/*
 * Wraps a native compression filter behind the IPvFilter base. The constructor gives the base an
 * upcast pointer and keeps the derived pointer in swigCPtr, which every call forwards to
 * eBUSDotNetPINVOKE. Dispose deletes the native object only while this wrapper owns it, then
 * chains to the base. swigRelease instead hands the pointer to a caller.
 */
using System;
using System.Runtime.InteropServices;

public class PvCompressionFilter : IPvFilter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by PvCompressionFilter_SWIGUpcast, while swigCPtr keeps
  /// the unconverted one that this class's calls use; HandleRef keeps this wrapper from being
  /// collected while a native call runs.
  /// </summary>
  internal PvCompressionFilter(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvCompressionFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvCompressionFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is copied before Dispose zeroes swigCPtr, and ownership is cleared first so Dispose
  /// skips delete_PvCompressionFilter; the caller then owns the native object.
  /// </summary>
  internal static HandleRef swigRelease(PvCompressionFilter obj) {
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
  /// The lock keeps a finalizer and an explicit Dispose from both deleting; ownership is cleared
  /// before the delete, so the base Dispose that follows sees the flag already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvCompressionFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PvCompressionFilter() : this(eBUSDotNetPINVOKE.new_PvCompressionFilter(), true) {
  }

  /// <summary>
  /// Only the native handle of aOut is passed; the aOut variable itself is never reassigned here.
  /// </summary>
  public override PvResult Execute(PvBuffer aIn, ref PvBuffer aOut) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvCompressionFilter_Execute(swigCPtr, PvBuffer.getCPtr(aIn), PvBuffer.getCPtr(aOut)), true);
    return ret;
  }

  public override PvResult GetThreadsPriority(out uint aPriority) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvCompressionFilter_GetThreadsPriority(swigCPtr, out aPriority), true);
    return ret;
  }

  public override PvResult SetThreadsPriority(uint aPriority) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvCompressionFilter_SetThreadsPriority(swigCPtr, aPriority), true);
    return ret;
  }

  public override uint ThreadCount {
    set {
      eBUSDotNetPINVOKE.PvCompressionFilter_ThreadCount_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.PvCompressionFilter_ThreadCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum crosses as int and is cast back on read, so a value with no named member passes
  /// through without error.
  /// </summary>
  public PvEncodingEnum Encoding {
    set {
      eBUSDotNetPINVOKE.PvCompressionFilter_Encoding_set(swigCPtr, (int)value);
    } 
    get {
      PvEncodingEnum ret = (PvEncodingEnum)eBUSDotNetPINVOKE.PvCompressionFilter_Encoding_get(swigCPtr);
      return ret;
    } 
  }

}
