/*
 * Wraps a native factory through which managed code declares registers by name, length and access
 * mode. A register goes at a given address, at an address the native call assigns
 * (AddRegisterAuto), or is added as a byte array. Each declaration can carry an event sink, passed
 * as its interface pointer, and a context pointer. Overloads without them call separate native
 * entry points. Every method wraps the native status in a PvResult, throws any exception the
 * native call left pending, and otherwise returns that PvResult.
 */
using System;

public class IPvRegisterFactory : IDisposable {
  /// <summary>
  /// Zeroed by Dispose; after that, calls pass a zero handle to native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPvRegisterFactory(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPvRegisterFactory obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership to the caller and leaves this wrapper with a zero handle; throws for a
  /// borrowed wrapper.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(IPvRegisterFactory obj) {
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
  /// Finalizer path; deletes the native factory only if it is still owned.
  /// </summary>
  ~IPvRegisterFactory() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle is zeroed, so repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvRegisterFactory(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual PvResult AddRegister(string aName, uint aAddress, uint aLength, PvGenAccessMode aAccessMode, IPvRegisterEventSinkSwigInterface aRegisterEventSink, SWIGTYPE_p_void aContext) {
    // A null sink becomes a zero handle. Otherwise only its GetInterfaceCPtr pointer reaches
    // native code, and no managed reference to it is kept here. If the caller drops the sink, its
    // finalizer deletes the native sink it owns. The access mode crosses as its integer value.
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegisterFactory_AddRegister__SWIG_0(swigCPtr, aName, aAddress, aLength, (int)aAccessMode, aRegisterEventSink == null ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : aRegisterEventSink.GetInterfaceCPtr(), SWIGTYPE_p_void.getCPtr(aContext)), true);
    // Rethrows an exception the native call left pending, so ret is returned only when none is.
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult AddRegister(string aName, uint aAddress, uint aLength, PvGenAccessMode aAccessMode, IPvRegisterEventSinkSwigInterface aRegisterEventSink) {
    // Same as the overload above, without a context pointer.
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegisterFactory_AddRegister__SWIG_1(swigCPtr, aName, aAddress, aLength, (int)aAccessMode, aRegisterEventSink == null ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : aRegisterEventSink.GetInterfaceCPtr()), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult AddRegister(string aName, uint aAddress, uint aLength, PvGenAccessMode aAccessMode) {
    // No sink and no context; only name, address, length and access mode reach native code.
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegisterFactory_AddRegister__SWIG_2(swigCPtr, aName, aAddress, aLength, (int)aAccessMode), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller gives no address; aAssignedAddress is filled by the native call.
  /// </summary>
  public virtual PvResult AddRegisterAuto(string aName, out uint aAssignedAddress, uint aLength, PvGenAccessMode aAccessMode, IPvRegisterEventSinkSwigInterface aRegisterEventSink, SWIGTYPE_p_void aContext) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegisterFactory_AddRegisterAuto__SWIG_0(swigCPtr, aName, out aAssignedAddress, aLength, (int)aAccessMode, aRegisterEventSink == null ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : aRegisterEventSink.GetInterfaceCPtr(), SWIGTYPE_p_void.getCPtr(aContext)), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult AddRegisterAuto(string aName, out uint aAssignedAddress, uint aLength, PvGenAccessMode aAccessMode, IPvRegisterEventSinkSwigInterface aRegisterEventSink) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegisterFactory_AddRegisterAuto__SWIG_1(swigCPtr, aName, out aAssignedAddress, aLength, (int)aAccessMode, aRegisterEventSink == null ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : aRegisterEventSink.GetInterfaceCPtr()), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult AddByteArray(string aName, uint aAddress, uint aLength, PvGenAccessMode aAccessMode, IPvRegisterEventSinkSwigInterface aRegisterEventSink, SWIGTYPE_p_void aContext) {
    // Same arguments and sink handling as AddRegister, sent to the AddByteArray native entries.
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegisterFactory_AddByteArray__SWIG_0(swigCPtr, aName, aAddress, aLength, (int)aAccessMode, aRegisterEventSink == null ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : aRegisterEventSink.GetInterfaceCPtr(), SWIGTYPE_p_void.getCPtr(aContext)), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult AddByteArray(string aName, uint aAddress, uint aLength, PvGenAccessMode aAccessMode, IPvRegisterEventSinkSwigInterface aRegisterEventSink) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegisterFactory_AddByteArray__SWIG_1(swigCPtr, aName, aAddress, aLength, (int)aAccessMode, aRegisterEventSink == null ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : aRegisterEventSink.GetInterfaceCPtr()), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult AddByteArray(string aName, uint aAddress, uint aLength, PvGenAccessMode aAccessMode) {
    // No sink and no context, like the shortest AddRegister overload.
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvRegisterFactory_AddByteArray__SWIG_2(swigCPtr, aName, aAddress, aLength, (int)aAccessMode), true);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
