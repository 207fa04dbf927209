/*
 * Wraps the native container-header type that extends GenDCContainerHeaderBase, so each object
 * holds two handles to one native object: its own pointer, and the upcast pointer passed to the
 * base constructor. Ownership lives in the inherited swigCMemOwn flag, so only one of the two
 * Dispose levels deletes.
 */
using System;
using System.Runtime.InteropServices;

public class GenDCContainerHeader : GenDCContainerHeaderBase {
  private HandleRef swigCPtr;
  
  internal GenDCContainerHeader(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCContainerHeader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(GenDCContainerHeader obj) {
    if (obj != null) {
    	return obj.swigCPtr;
    } else {
    	return new HandleRef(null, IntPtr.Zero);
    }
  }
  
  internal static HandleRef swigRelease(GenDCContainerHeader obj) {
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
  /// Deletes through the derived pointer and clears the shared ownership flag first, so
  /// base.Dispose then only zeroes the base handle instead of deleting the same object a second
  /// time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCContainerHeader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SWIGTYPE_p_long_long ComponentOffsets {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeader_ComponentOffsets_set(swigCPtr, SWIGTYPE_p_long_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.GenDCContainerHeader_ComponentOffsets_get(swigCPtr);
      // The wrapper is built with ownership false, so disposing it never frees the offsets memory;
      // a zero native pointer yields null instead of a wrapper.
      SWIGTYPE_p_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_long_long(cPtr, false);
      return ret;
    } 
  }

  public GenDCContainerHeader() : this(eBUSDotNetPINVOKE.new_GenDCContainerHeader(), true) {
  }

}
