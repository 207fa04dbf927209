/// <summary>
/// Writes a PvBuffer to a file through a native writer object and reports the outcome as a
/// PvResult. The three Store overloads differ in whether they pass a format and whether they return
/// a byte count. Each goes to its own native entry point, and each rethrows any exception the
/// native side queued during the call. Converter exposes a converter held by the native writer as a
/// wrapper that does not own it.
/// </summary>
public class PvBufferWriter : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvBufferWriter(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(PvBufferWriter obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(PvBufferWriter obj) {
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

  ~PvBufferWriter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same lock-guarded release as the other wrappers: an owned native writer is deleted once, and
  /// every later call finds a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvBufferWriter(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public PvBufferWriter() : this(eBUSDotNetReceivePINVOKE.new_PvBufferWriter(), true) {
  }

  /// <summary>
  /// The byte count comes back through the out parameter from the native call. The PvResult is
  /// built before the pending-exception check, so a queued exception replaces the result instead of
  /// accompanying it.
  /// </summary>
  public PvResult Store(PvBuffer aBuffer, string aFilename, PvBufferFormatType aType, out uint aBytesWritten) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvBufferWriter_Store__SWIG_0(swigCPtr, PvBuffer.getCPtr(aBuffer), aFilename, (int)aType, out aBytesWritten), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the byte count; the format still crosses as its integer enum value.
  /// </summary>
  public PvResult Store(PvBuffer aBuffer, string aFilename, PvBufferFormatType aType) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvBufferWriter_Store__SWIG_1(swigCPtr, PvBuffer.getCPtr(aBuffer), aFilename, (int)aType), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes neither a format nor a byte count, so the chosen format is left to the native entry
  /// point.
  /// </summary>
  public PvResult Store(PvBuffer aBuffer, string aFilename) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvBufferWriter_Store__SWIG_2(swigCPtr, PvBuffer.getCPtr(aBuffer), aFilename), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each read builds a new wrapper that does not own the converter, so disposing it only zeroes
  /// that wrapper's handle and leaves the writer's converter alive; a zero pointer yields null.
  /// </summary>
  public PvBufferConverter Converter {
    get {
      global::System.IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvBufferWriter_Converter_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new PvBufferConverter(cPtr, false);
    } 
  }

}
