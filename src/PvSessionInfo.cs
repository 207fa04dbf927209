/*
 * Holds session details (name, address, port and local address) in a native object that the public
 * constructor creates and this wrapper owns. Each property delegates to an eBUSDotNet helper that
 * takes the wrapper itself rather than its raw handle. Disposal follows the same sequence as the
 * other wrappers: clear the owner flag, then zero the handle, so the native object is deleted at
 * most once.
 */
using System;
using System.Runtime.InteropServices;

public class PvSessionInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvSessionInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvSessionInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native object; afterwards its handle is zero and it will
  /// never delete the object.
  /// </summary>
  internal static HandleRef swigRelease(PvSessionInfo obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PvSessionInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvSessionInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name {
    set {
      // Setters and getters pass the whole wrapper to eBUSDotNet rather than swigCPtr, unlike
      // PvSystem's properties.
      eBUSDotNet.PvSessionInfo_SetName(this, value);
    } 
    get {
      string ret = eBUSDotNet.PvSessionInfo_GetName(this);
      return ret;
    } 
  }

  public string Address {
    set {
      eBUSDotNet.PvSessionInfo_SetAddress(this, value);
    } 
    get {
      string ret = eBUSDotNet.PvSessionInfo_GetAddress(this);
      return ret;
    } 
  }

  public ushort Port {
    set {
      eBUSDotNet.PvSessionInfo_SetPort(this, value);
    } 
    get {
      ushort ret = eBUSDotNet.PvSessionInfo_GetPort(this);
      return ret;
    } 
  }

  public string LocalAddress {
    set {
      eBUSDotNet.PvSessionInfo_SetLocalAddress(this, value);
    } 
    get {
      string ret = eBUSDotNet.PvSessionInfo_GetLocalAddress(this);
      return ret;
    } 
  }

  /// <summary>
  /// PvSystem.GetSessionInfo accepts an instance built here and passes only its handle to native
  /// code.
  /// </summary>
  public PvSessionInfo() : this(eBUSDotNetPINVOKE.new_PvSessionInfo(), true) {
  }

}
