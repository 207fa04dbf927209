/*
 * Wraps a native category node and exposes its text fields, namespace, visibility and
 * implementation state. Each text getter lends a fresh PvString to native code and copies its
 * Unicode text into the out argument, while the enum getters round-trip through an int. Most
 * results come back as PvResult objects; the exceptions are the IsVisible overload that returns
 * bool, GetNode and the Implemented property.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenCategory : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for the native object; Dispose throws while it is set.
  /// </summary>
  protected bool swigCMemOwn;

  internal PvGenCategory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenCategory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenCategory obj) {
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

  ~PvGenCategory() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owned category cannot be deleted from here: the flag is cleared and MethodAccessException
  /// is thrown. Without ownership, the pointer is simply zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvResult GetName(out string aName) {
    // Scratch string that the native call fills; the out value is taken from it whatever happens.
    PvString tempString = new PvString();
    try {
      global::System.IntPtr swig_ret = eBUSDotNetPINVOKE.PvGenCategory_GetName(swigCPtr, PvString.getCPtr(tempString));
      PvResult ret = new PvResult(swig_ret, true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
      // Runs in finally, so aName is assigned even when a pending native exception is thrown,
      // holding whatever text the PvString had then.
      aName = tempString.Unicode;
    }
  }

  public PvResult GetToolTip(out string aToolTip) {
    PvString tempString = new PvString();
    try {
      global::System.IntPtr swig_ret = eBUSDotNetPINVOKE.PvGenCategory_GetToolTip(swigCPtr, PvString.getCPtr(tempString));
      PvResult ret = new PvResult(swig_ret, true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
      aToolTip = tempString.Unicode;
    }
  }

  public PvResult GetDescription(out string aDescription) {
    PvString tempString = new PvString();
    try {
      global::System.IntPtr swig_ret = eBUSDotNetPINVOKE.PvGenCategory_GetDescription(swigCPtr, PvString.getCPtr(tempString));
      PvResult ret = new PvResult(swig_ret, true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
      aDescription = tempString.Unicode;
    }
  }

  public PvResult GetDisplayName(out string aDisplayName) {
    PvString tempString = new PvString();
    try {
      global::System.IntPtr swig_ret = eBUSDotNetPINVOKE.PvGenCategory_GetDisplayName(swigCPtr, PvString.getCPtr(tempString));
      PvResult ret = new PvResult(swig_ret, true);
      if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
      aDisplayName = tempString.Unicode;
    }
  }

  public PvResult GetNameSpace(ref PvGenNameSpace aNameSpace) {
    // The enum goes to native code as an int and is cast back in finally, so aNameSpace is set
    // even if the call throws. Unlike the text getters, this method has no pending-exception
    // check.
    int tempaNameSpace = (int)aNameSpace;
    try {
      global::System.IntPtr swig_ret = eBUSDotNetPINVOKE.PvGenCategory_GetNameSpace(swigCPtr, ref tempaNameSpace);
      PvResult ret = new PvResult(swig_ret, true);
      return ret;
} finally {
      aNameSpace = (PvGenNameSpace)tempaNameSpace;
    }
  }

  public PvResult GetVisibility(ref PvGenVisibility aVisibility) {
    int tempaVisibility = (int)aVisibility;
    try {
      global::System.IntPtr swig_ret = eBUSDotNetPINVOKE.PvGenCategory_GetVisibility(swigCPtr, ref tempaVisibility);
      PvResult ret = new PvResult(swig_ret, true);
      return ret;
} finally {
      aVisibility = (PvGenVisibility)tempaVisibility;
    }
  }

  public PvResult IsVisible(PvGenVisibility aCurrentVisibility, out bool aVisible) {
    // This overload reports failure through PvResult and the answer through aVisible; the next
    // overload returns only the bool.
    return new PvResult(eBUSDotNetPINVOKE.PvGenCategory_IsVisible__SWIG_0(swigCPtr, (int)aCurrentVisibility, out aVisible), true);
  }

  public bool IsVisible(PvGenVisibility aCurrentVisibility) {
    return eBUSDotNetPINVOKE.PvGenCategory_IsVisible__SWIG_1(swigCPtr, (int)aCurrentVisibility);
  }

  public PvResult IsImplemented(out bool aImplemented) {
    return new PvResult(eBUSDotNetPINVOKE.PvGenCategory_IsImplemented(swigCPtr, out aImplemented), true);
  }

  public SWIGTYPE_p_PV_GENAPI_NS__INode GetNode() {
    IntPtr cPtr = eBUSDotNetPINVOKE.PvGenCategory_GetNode(swigCPtr);
    // A zero pointer gives null; otherwise the method returns a non-owning wrapper over the node.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_PV_GENAPI_NS__INode(cPtr, false);
  }

  public bool Implemented { get {
      return eBUSDotNetPINVOKE.PvGenCategory_Implemented_get(swigCPtr);
    } 
  }

}
