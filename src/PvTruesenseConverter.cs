/*
 * Wraps a native Truesense image converter that this wrapper owns when created with its public
 * constructor. IsConversionSupported is static and needs no instance. Convert passes the native
 * pointers of source and destination images. The float and int properties read and write converter
 * settings directly on the native object with no managed copy. Dispose, called directly or from
 * the finalizer, deletes the native object at most once under a lock.
 */
using System;
using System.Runtime.InteropServices;

public class PvTruesenseConverter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. swigRelease and Dispose clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal PvTruesenseConverter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvTruesenseConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. A non-owning wrapper throws. An owning one clears the flag
  /// so Dispose only zeroes the handle, then returns the original handle.
  /// </summary>
  internal static HandleRef swigRelease(PvTruesenseConverter obj) {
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
  /// Runs only when Dispose was not called, and passes false because other managed objects may
  /// already be finalized.
  /// </summary>
  ~PvTruesenseConverter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and another call from deleting twice, and the zeroed
    // handle makes repeat calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvTruesenseConverter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvTruesenseConverter() : this(eBUSDotNetReceivePINVOKE.new_PvTruesenseConverter(), true) {
  }

  public static bool IsConversionSupported(PvPixelType aSource, PvPixelType aDestination) {
    // Pixel types are passed as their int values.
    return eBUSDotNetReceivePINVOKE.PvTruesenseConverter_IsConversionSupported((int)aSource, (int)aDestination);
  }

  /// <summary>
  /// aDestination is taken by ref, but only its native pointer is read; the managed reference is
  /// not reassigned here.
  /// </summary>
  public PvResult Convert(PvImage aSource, ref PvImage aDestination, bool aReallocIfNeeded) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvTruesenseConverter_Convert__SWIG_0(swigCPtr, PvImage.getCPtr(aSource), PvImage.getCPtr(aDestination), aReallocIfNeeded), true);
  }

  public PvResult Convert(PvImage aSource, ref PvImage aDestination) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvTruesenseConverter_Convert__SWIG_1(swigCPtr, PvImage.getCPtr(aSource), PvImage.getCPtr(aDestination)), true);
  }

  /// <summary>
  /// Each accessor below calls the native getter or setter directly, so values reflect the native
  /// converter state at the time of the call.
  /// </summary>
  public int DarkFloor {
    set {
      eBUSDotNetReceivePINVOKE.PvTruesenseConverter_DarkFloor_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvTruesenseConverter_DarkFloor_get(swigCPtr);
    } 
  }

  public float RedGain {
    set {
      eBUSDotNetReceivePINVOKE.PvTruesenseConverter_RedGain_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvTruesenseConverter_RedGain_get(swigCPtr);
    } 
  }

  public float GreenGain {
    set {
      eBUSDotNetReceivePINVOKE.PvTruesenseConverter_GreenGain_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvTruesenseConverter_GreenGain_get(swigCPtr);
    } 
  }

  public float BlueGain {
    set {
      eBUSDotNetReceivePINVOKE.PvTruesenseConverter_BlueGain_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvTruesenseConverter_BlueGain_get(swigCPtr);
    } 
  }

  public float PanGain {
    set {
      eBUSDotNetReceivePINVOKE.PvTruesenseConverter_PanGain_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvTruesenseConverter_PanGain_get(swigCPtr);
    } 
  }

  public float GlobalGain {
    set {
      eBUSDotNetReceivePINVOKE.PvTruesenseConverter_GlobalGain_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvTruesenseConverter_GlobalGain_get(swigCPtr);
    } 
  }

  public float SharpenParam {
    set {
      eBUSDotNetReceivePINVOKE.PvTruesenseConverter_SharpenParam_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvTruesenseConverter_SharpenParam_get(swigCPtr);
    } 
  }

  public float MaxSharpen {
    set {
      eBUSDotNetReceivePINVOKE.PvTruesenseConverter_MaxSharpen_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvTruesenseConverter_MaxSharpen_get(swigCPtr);
    } 
  }

  public float HighLumaNoise {
    set {
      eBUSDotNetReceivePINVOKE.PvTruesenseConverter_HighLumaNoise_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvTruesenseConverter_HighLumaNoise_get(swigCPtr);
    } 
  }

  public float LowLumaNoise {
    set {
      eBUSDotNetReceivePINVOKE.PvTruesenseConverter_LowLumaNoise_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvTruesenseConverter_LowLumaNoise_get(swigCPtr);
    } 
  }

}
