/// <summary>
/// Holds red, green and blue gains and offsets in a native filter object, which
/// PvBufferConverter.SetRGBFilter receives by handle. Each property reads or writes the native
/// field directly, with no managed copy kept. WhiteBalance passes a buffer handle to the filter and
/// reports through PvResult, while Reset reports nothing. Lifetime follows the same ownership flag
/// and lock-guarded dispose as the converter wrapper.
/// </summary>
public class PvBufferConverterRGBFilter : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer; cMemoryOwn decides whether Dispose deletes it or only zeroes the
  /// handle.
  /// </summary>
  internal PvBufferConverterRGBFilter(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(PvBufferConverterRGBFilter obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before Dispose, so the native filter is not deleted and its pointer
  /// passes to the caller; it throws when the wrapper never owned the filter.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(PvBufferConverterRGBFilter obj) {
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

  ~PvBufferConverterRGBFilter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is ignored. Under the lock, a non-zero handle is deleted only if owned and
  /// is then zeroed, so a second call finds a zero handle and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvBufferConverterRGBFilter(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native filter that this wrapper owns.
  /// </summary>
  public PvBufferConverterRGBFilter() : this(eBUSDotNetReceivePINVOKE.new_PvBufferConverterRGBFilter(), true) {
  }

  /// <summary>
  /// A null buffer reaches native code as a zero pointer; success or failure comes back only
  /// through the PvResult, because no pending-exception check follows.
  /// </summary>
  public PvResult WhiteBalance(PvBuffer aBuffer) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_WhiteBalance(swigCPtr, PvBuffer.getCPtr(aBuffer)), true);
  }

  /// <summary>
  /// Has no return value, so no status from the native reset reaches the caller.
  /// </summary>
  public void Reset() {
    eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_Reset(swigCPtr);
  }

  /// <summary>
  /// Gains are doubles, while the offsets below are ints. Each accessor is a single native get or
  /// set with no validation here, so the native filter alone decides what values are accepted.
  /// </summary>
  public double GainR {
    set {
      eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_GainR_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_GainR_get(swigCPtr);
    } 
  }

  public double GainG {
    set {
      eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_GainG_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_GainG_get(swigCPtr);
    } 
  }

  public double GainB {
    set {
      eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_GainB_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_GainB_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Negative values pass through unchanged, because nothing on this side checks the sign or range.
  /// </summary>
  public int OffsetR {
    set {
      eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_OffsetR_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_OffsetR_get(swigCPtr);
    } 
  }

  public int OffsetG {
    set {
      eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_OffsetG_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_OffsetG_get(swigCPtr);
    } 
  }

  public int OffsetB {
    set {
      eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_OffsetB_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvBufferConverterRGBFilter_OffsetB_get(swigCPtr);
    } 
  }

}
