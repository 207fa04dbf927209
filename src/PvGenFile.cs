/*
 * Wraps a native file-access object that works through a PvGenParameterArray. Open binds it to a
 * named file in a given mode, Read and Write move bytes through pinned managed arrays, WriteFrom
 * and ReadTo copy between that file and a local file, and Close ends the session. Instance
 * properties report state, while the static helpers check support, readability and writability, or
 * list file names, without needing an instance.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenFile : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvGenFile(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenFile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenFile obj) {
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

  ~PvGenFile() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvGenFile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a native object owned by this wrapper; Dispose or the finalizer deletes it.
  /// </summary>
  public PvGenFile() : this(eBUSDotNetPINVOKE.new_PvGenFile(), true) {
  }

  /// <summary>
  /// aArray is passed by handle only and is not reassigned, so the caller's reference is unchanged
  /// after the call; null becomes a zero handle.
  /// </summary>
  public PvResult Open(ref PvGenParameterArray aArray, string aFilename, PvGenOpenMode aMode) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFile_Open(swigCPtr, PvGenParameterArray.getCPtr(aArray), aFilename, (int)aMode), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult Close() {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFile_Close(swigCPtr), true);
    return ret;
  }

  public PvResult WriteFrom(string aLocalFilename) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFile_WriteFrom(swigCPtr, aLocalFilename), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult ReadTo(string aLocalFilename) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFile_ReadTo(swigCPtr, aLocalFilename), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array is pinned so its address stays fixed during the native call, and a null or empty
  /// array gives a null pointer. aLength is passed unchanged, so keep it within aBuffer.Length;
  /// aBytesWritten holds the count native code reports.
  /// </summary>
  public PvResult Write(byte[] aBuffer, long aLength, out long aBytesWritten) {
    unsafe {fixed (byte* swig_ptrTo_aBuffer = aBuffer) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFile_Write(swigCPtr, (IntPtr)swig_ptrTo_aBuffer, aLength, out aBytesWritten), true);
    return ret;
  }}}

  /// <summary>
  /// Uses the same pinning as Write, with native code filling aBuffer and reporting the count in
  /// aBytesRead.
  /// </summary>
  public PvResult Read(byte[] aBuffer, long aLength, out long aBytesRead) {
    unsafe {fixed (byte* swig_ptrTo_aBuffer = aBuffer) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFile_Read(swigCPtr, (IntPtr)swig_ptrTo_aBuffer, aLength, out aBytesRead), true);
    return ret;
  }}}

  public PvResult GetStatus(out string aStatus) {
    PvString aStatus_obj = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFile_GetStatus(swigCPtr, PvString.getCPtr(aStatus_obj)), true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aStatus = aStatus_obj.Unicode;
    }
  }

  public PvResult GetProgress(out long aCompleted, out long aTotal) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvGenFile_GetProgress(swigCPtr, out aCompleted, out aTotal), true);
    return ret;
  }

  /// <summary>
  /// The static helpers need no instance: they take only the parameter array's handle, which is a
  /// zero handle when aArray is null.
  /// </summary>
  public static bool IsSupported(ref PvGenParameterArray aArray) {
    bool ret = eBUSDotNetPINVOKE.PvGenFile_IsSupported(PvGenParameterArray.getCPtr(aArray));
    return ret;
  }

  public static bool IsReadable(ref PvGenParameterArray aArray, string aFilename) {
    bool ret = eBUSDotNetPINVOKE.PvGenFile_IsReadable(PvGenParameterArray.getCPtr(aArray), aFilename);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsWritable(ref PvGenParameterArray aArray, string aFilename) {
    bool ret = eBUSDotNetPINVOKE.PvGenFile_IsWritable(PvGenParameterArray.getCPtr(aArray), aFilename);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's PvStringList through its handle; nothing is returned, so there is no result
  /// to check.
  /// </summary>
  public static void GetFiles(ref PvGenParameterArray aArray, ref PvStringList aFiles) {
    eBUSDotNetPINVOKE.PvGenFile_GetFiles(PvGenParameterArray.getCPtr(aArray), PvStringList.getCPtr(aFiles));
  }

  public bool IsOpened {
    get {
      bool ret = eBUSDotNetPINVOKE.PvGenFile_IsOpened_get(swigCPtr);
      return ret;
    } 
  }

  public string LastErrorMessage {
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvGenFile_LastErrorMessage_get(swigCPtr);
      PvString ret = new PvString(cPtr, false);
      // The returned pointer is wrapped without ownership, so the native string is not freed here.
      // A zero pointer yields an empty string rather than null.
      return (cPtr == IntPtr.Zero) ? "" : ret.Unicode;
    } 
  }

}
