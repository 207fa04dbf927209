/*
 * Wraps a native JPEG-specific info object and provides only lifetime management: construction,
 * handle access, ownership hand-over and disposal, with no field properties. The public
 * constructor allocates and owns the native object, while the internal one can wrap a pointer held
 * elsewhere.
 */
using System;
using System.Runtime.InteropServices;

public class GenDCInfoTypeSpecificJPEG : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal GenDCInfoTypeSpecificJPEG(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(GenDCInfoTypeSpecificJPEG obj) {
    if (obj != null) {
    	return obj.swigCPtr;
    } else {
    	return new HandleRef(null, IntPtr.Zero);
    }
  }
  
  /// <summary>
  /// Throws ApplicationException when not owned; otherwise it clears ownership, disposes to zero
  /// the handle, and returns the still-valid pointer.
  /// </summary>
  internal static HandleRef swigRelease(GenDCInfoTypeSpecificJPEG obj) {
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

  ~GenDCInfoTypeSpecificJPEG() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only an owned object, and only once, because the handle is zeroed after the first
  /// call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCInfoTypeSpecificJPEG(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GenDCInfoTypeSpecificJPEG() : this(eBUSDotNetPINVOKE.new_GenDCInfoTypeSpecificJPEG(), true) {
  }

}
