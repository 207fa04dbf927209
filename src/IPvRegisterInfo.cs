/*
 * Exposes read-only facts about a native register: its name, address and length, whether it is
 * readable, writable or an array of bytes, and its context pointer. Each property queries native
 * code on every access, so no value is cached. IPvRegister derives from this class and calls its
 * Dispose after deleting through its own pointer.
 */
using System;

public class IPvRegisterInfo : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Shared with IPvRegister, which clears it before calling this class's Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal IPvRegisterInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPvRegisterInfo obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(IPvRegisterInfo obj) {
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

  ~IPvRegisterInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// When reached from IPvRegister's override, the flag is already false, so only the handle is
  /// zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvRegisterInfo(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual SWIGTYPE_p_void GetContext() {
    global::System.IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvRegisterInfo_GetContext(swigCPtr);
    // A zero pointer gives null. Otherwise the wrapper does not own the pointer, so disposing it
    // never frees the context.
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
  }

  public virtual string Name {
    get {
      global::System.IntPtr cPtr = eBUSDotNetEdgePINVOKE.IPvRegisterInfo_Name_get(swigCPtr);
      PvString ret = (cPtr == global::System.IntPtr.Zero) ? null : new PvString(cPtr, false);
      // A zero native pointer yields an empty string rather than null; otherwise the text comes
      // from a non-owning PvString.
      return (cPtr == global::System.IntPtr.Zero) ? "" : ret.Unicode;
    } 
  }

  public virtual uint Address {
    get {
      uint ret = eBUSDotNetEdgePINVOKE.IPvRegisterInfo_Address_get(swigCPtr);
      return ret;
    } 
  }

  public virtual uint Length {
    get {
      uint ret = eBUSDotNetEdgePINVOKE.IPvRegisterInfo_Length_get(swigCPtr);
      return ret;
    } 
  }

  public virtual bool IsWritable {
    get {
      bool ret = eBUSDotNetEdgePINVOKE.IPvRegisterInfo_IsWritable_get(swigCPtr);
      return ret;
    } 
  }

  public virtual bool IsReadable {
    get {
      bool ret = eBUSDotNetEdgePINVOKE.IPvRegisterInfo_IsReadable_get(swigCPtr);
      return ret;
    } 
  }

  public virtual bool IsArrayOfBytes {
    get {
      bool ret = eBUSDotNetEdgePINVOKE.IPvRegisterInfo_IsArrayOfBytes_get(swigCPtr);
      return ret;
    } 
  }
}
