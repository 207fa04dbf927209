/*
 * Wraps a native multipart container whose writer behaviour comes from
 * IPvMultiPartContainerWriter. The base receives an upcast pointer, while this class keeps the
 * original one for its own delete call.
 */
using System;
using System.Runtime.InteropServices;

public class IPvMultiPartContainer : IPvMultiPartContainerWriter {
  private HandleRef swigCPtr;
  
  private PvBuffer PvBufferReference;

  /// <summary>
  /// The base gets the pointer converted by the native upcast, and the inherited swigCMemOwn is set
  /// through the base constructor.
  /// </summary>
  internal IPvMultiPartContainer(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.IPvMultiPartContainer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvMultiPartContainer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvMultiPartContainer obj) {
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
  /// swigCMemOwn is inherited, so clearing it before the delete here is visible to base.Dispose.
  /// That call runs afterwards, under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvMultiPartContainer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal void PvBufferAddReference(PvBuffer aRef) {
    PvBufferReference = aRef;
  }

}
