/// <summary>
/// Wraps a native buffer converter behind a pointer handle. It turns a PvBuffer or IPvImage source
/// into a destination PvBuffer and exposes the converter's filter and threading settings. Each
/// public call passes the wrapped handle to a static native function, converts enums to int and
/// back, and wraps status codes in a new PvResult. Instances built by the public constructors own
/// the native object and delete it on Dispose or finalization. Instances built from a borrowed
/// pointer only drop their handle. After Dispose the handle is zero, so any later call passes a
/// null native pointer.
/// </summary>
public class PvBufferConverter : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the native object while a call is still using it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; Dispose and swigRelease
  /// clear it before anything else, so Dispose will not delete the same object a second time.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, with cMemoryOwn deciding whether Dispose deletes it;
  /// PvBufferWriter.Converter passes false here for a converter that the writer holds.
  /// </summary>
  internal PvBufferConverter(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so native functions receive a null
  /// pointer for that argument.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(PvBufferConverter obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. The flag is cleared before Dispose, so Dispose only zeroes
  /// the handle and the native object survives, and the caller gets the still-valid pointer. It
  /// throws if the wrapper never owned the object, and a null wrapper yields a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(PvBufferConverter obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~PvBufferConverter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose against the finalizer or a second Dispose, and zeroing
  /// the handle inside it makes repeat calls do nothing. The disposing flag is not read, so both
  /// paths release the native object the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvBufferConverter(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public PvBufferConverter(int aMaxNumberOfThreads) : this(eBUSDotNetReceivePINVOKE.new_PvBufferConverter__SWIG_0(aMaxNumberOfThreads), true) {
  }

  public PvBufferConverter() : this(eBUSDotNetReceivePINVOKE.new_PvBufferConverter__SWIG_1(), true) {
  }

  /// <summary>
  /// Static, so no converter instance is needed; both pixel types cross as their integer enum
  /// values.
  /// </summary>
  public static bool IsConversionSupported(PvPixelType aSource, PvPixelType aDestination) {
    return eBUSDotNetReceivePINVOKE.PvBufferConverter_IsConversionSupported((int)aSource, (int)aDestination);
  }

  /// <summary>
  /// The destination is taken by ref, but only its handle is forwarded, so the caller's reference
  /// stays the same object. Shorter overloads call separate native entry points that leave out the
  /// trailing options.
  /// </summary>
  public PvResult Convert(PvBuffer aSource, ref PvBuffer aDestination, bool aReallocIfNeeded, bool aFlipY) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvBufferConverter_Convert__SWIG_0(swigCPtr, PvBuffer.getCPtr(aSource), PvBuffer.getCPtr(aDestination), aReallocIfNeeded, aFlipY), true);
  }

  public PvResult Convert(PvBuffer aSource, ref PvBuffer aDestination, bool aReallocIfNeeded) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvBufferConverter_Convert__SWIG_1(swigCPtr, PvBuffer.getCPtr(aSource), PvBuffer.getCPtr(aDestination), aReallocIfNeeded), true);
  }

  public PvResult Convert(PvBuffer aSource, ref PvBuffer aDestination) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvBufferConverter_Convert__SWIG_2(swigCPtr, PvBuffer.getCPtr(aSource), PvBuffer.getCPtr(aDestination)), true);
  }

  /// <summary>
  /// Matches the PvBuffer overloads, except that the source is any IPvImage and its handle comes
  /// from IPvImage.getCPtr.
  /// </summary>
  public PvResult Convert(IPvImage aSource, ref PvBuffer aDestination, bool aReallocIfNeeded, bool aFlipY) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvBufferConverter_Convert__SWIG_3(swigCPtr, IPvImage.getCPtr(aSource), PvBuffer.getCPtr(aDestination), aReallocIfNeeded, aFlipY), true);
  }

  public PvResult Convert(IPvImage aSource, ref PvBuffer aDestination, bool aReallocIfNeeded) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvBufferConverter_Convert__SWIG_4(swigCPtr, IPvImage.getCPtr(aSource), PvBuffer.getCPtr(aDestination), aReallocIfNeeded), true);
  }

  public PvResult Convert(IPvImage aSource, ref PvBuffer aDestination) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvBufferConverter_Convert__SWIG_5(swigCPtr, IPvImage.getCPtr(aSource), PvBuffer.getCPtr(aDestination)), true);
  }

  public PvBiColorFilterType GetBiColorFilter() {
    return (PvBiColorFilterType)eBUSDotNetReceivePINVOKE.PvBufferConverter_GetBiColorFilter(swigCPtr);
  }

  public PvResult SetBiColorFilter(PvBiColorFilterType aFilter) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvBufferConverter_SetBiColorFilter(swigCPtr, (int)aFilter), true);
  }

  public PvResult ResetRGBFilter() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvBufferConverter_ResetRGBFilter(swigCPtr), true);
  }

  /// <summary>
  /// The native side can queue an exception during the call; it is rethrown here after the PvResult
  /// is built, so the exception takes the place of the returned status.
  /// </summary>
  public PvResult SetRGBFilter(PvBufferConverterRGBFilter aFilter) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvBufferConverter_SetRGBFilter(swigCPtr, PvBufferConverterRGBFilter.getCPtr(aFilter)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both accessors cast between the enum and an int with no range check, so an integer that
  /// matches no named member still becomes an enum value.
  /// </summary>
  public PvBayerFilterType BayerFilter {
    set {
      eBUSDotNetReceivePINVOKE.PvBufferConverter_BayerFilter_set(swigCPtr, (int)value);
    } 
    get {
      return (PvBayerFilterType)eBUSDotNetReceivePINVOKE.PvBufferConverter_BayerFilter_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The priority crosses as a plain int; nothing on this side checks its range.
  /// </summary>
  public int ConversionThreadsPriority {
    set {
      eBUSDotNetReceivePINVOKE.PvBufferConverter_ConversionThreadsPriority_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvBufferConverter_ConversionThreadsPriority_get(swigCPtr);
    } 
  }

}
