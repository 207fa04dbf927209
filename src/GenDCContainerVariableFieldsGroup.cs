/*
 * Wraps a native variable-fields group, exposing one 16-bit Value through native get and set calls
 * and managing the native object's lifetime. A wrapper returned by
 * GenDCContainerHeaderBase.VariableFields does not own its object, while one made with the public
 * constructor owns and deletes it.
 */
using System;
using System.Runtime.InteropServices;

public class GenDCContainerVariableFieldsGroup : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal GenDCContainerVariableFieldsGroup(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(GenDCContainerVariableFieldsGroup obj) {
    if (obj != null) {
    	return obj.swigCPtr;
    } else {
    	return new HandleRef(null, IntPtr.Zero);
    }
  }
  
  /// <summary>
  /// Throws when the wrapper does not own its object, for example one obtained from the header's
  /// VariableFields getter, since there is no ownership to hand over.
  /// </summary>
  internal static HandleRef swigRelease(GenDCContainerVariableFieldsGroup obj) {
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

  ~GenDCContainerVariableFieldsGroup() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed whether or not it was owned, so later property calls on this wrapper pass
  /// IntPtr.Zero to the native side.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCContainerVariableFieldsGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ushort Value {
    set {
      eBUSDotNetPINVOKE.GenDCContainerVariableFieldsGroup_Value_set(swigCPtr, value);
    } 
    get {
      ushort ret = eBUSDotNetPINVOKE.GenDCContainerVariableFieldsGroup_Value_get(swigCPtr);
      return ret;
    } 
  }

  public GenDCContainerVariableFieldsGroup() : this(eBUSDotNetPINVOKE.new_GenDCContainerVariableFieldsGroup(), true) {
  }

}
