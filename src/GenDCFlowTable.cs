/*
 * Wraps the native flow table, which extends GenDCFlowTableHeader, and adds access to the per-flow
 * size storage. As with the other derived wrappers, each object holds its own pointer plus the
 * upcast pointer given to the base, and the inherited ownership flag decides which Dispose level
 * deletes.
 */
using System;
using System.Runtime.InteropServices;

public class GenDCFlowTable : GenDCFlowTableHeader {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the pointer returned by the upcast call while this class keeps cPtr, so each
  /// level's native calls use the handle of its own native type.
  /// </summary>
  internal GenDCFlowTable(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCFlowTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(GenDCFlowTable obj) {
    if (obj != null) {
    	return obj.swigCPtr;
    } else {
    	return new HandleRef(null, IntPtr.Zero);
    }
  }
  
  internal static HandleRef swigRelease(GenDCFlowTable obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCFlowTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SWIGTYPE_p_unsigned_long_long FlowSize {
    set {
      eBUSDotNetPINVOKE.GenDCFlowTable_FlowSize_set(swigCPtr, SWIGTYPE_p_unsigned_long_long.getCPtr(value));
    } 
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.GenDCFlowTable_FlowSize_get(swigCPtr);
      // Non-owning: disposing the returned wrapper leaves the FlowSize storage untouched, and a
      // zero pointer yields null.
      SWIGTYPE_p_unsigned_long_long ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_long_long(cPtr, false);
      return ret;
    } 
  }

  public GenDCFlowTable() : this(eBUSDotNetPINVOKE.new_GenDCFlowTable(), true) {
  }

}
