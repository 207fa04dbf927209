/*
 * Wraps a native flags-group object in a disposable .NET handle and exposes its one 16-bit Value
 * through native get and set calls. A wrapper either owns the native object, when made by the
 * public constructor, or only views one held elsewhere, as when GenDCContainerHeaderBase.Flags
 * builds it with ownership false.
 */
using System;
using System.Runtime.InteropServices;

public class GenDCContainerFlagsGroup : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; false leaves deletion to its
  /// other holder.
  /// </summary>
  internal GenDCContainerFlagsGroup(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(GenDCContainerFlagsGroup obj) {
    if (obj != null) {
    	return obj.swigCPtr;
    } else {
    	return new HandleRef(null, IntPtr.Zero);
    }
  }
  
  /// <summary>
  /// Hands ownership to the caller. Ownership is cleared before Dispose, so Dispose only zeroes
  /// this wrapper's handle and the returned HandleRef still points at the live native object.
  /// </summary>
  internal static HandleRef swigRelease(GenDCContainerFlagsGroup obj) {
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

  ~GenDCContainerFlagsGroup() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCContainerFlagsGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ushort Value {
    set {
      eBUSDotNetPINVOKE.GenDCContainerFlagsGroup_Value_set(swigCPtr, value);
    } 
    get {
      ushort ret = eBUSDotNetPINVOKE.GenDCContainerFlagsGroup_Value_get(swigCPtr);
      return ret;
    } 
  }

  public GenDCContainerFlagsGroup() : this(eBUSDotNetPINVOKE.new_GenDCContainerFlagsGroup(), true) {
  }

}
