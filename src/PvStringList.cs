/*
 * Wraps a native list of strings that this wrapper owns when it is built by the public
 * constructor. Items go in through Add, which rethrows any pending native error. They come out by
 * index through GetItem or the indexer, or in sequence through GetFirst and GetNext. The managed
 * side keeps no cursor or copy, so the sequence position and the contents live entirely in the
 * native list.
 */
using System;
using System.Runtime.InteropServices;

public class PvStringList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvStringList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvStringList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvStringList obj) {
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

  ~PvStringList() {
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
          eBUSDotNetPINVOKE.delete_PvStringList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  virtual public string this[uint aIndex] {
    set {
    }
    get {
    // Reads go straight to GetItem with the same index; the index is not checked here, so native
    // code handles any out-of-range value.
    return GetItem(aIndex);
	}
  }

  public PvStringList() : this(eBUSDotNetPINVOKE.new_PvStringList(), true) {
  }

  public void Clear() {
    // Acts on the native list directly; there is no managed copy to keep in sync.
    eBUSDotNetPINVOKE.PvStringList_Clear(swigCPtr);
  }

  public void Add(string aString) {
    eBUSDotNetPINVOKE.PvStringList_Add(swigCPtr, aString);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetItem(uint aIndex) {
    // Returns whatever string native code gives for the index, with no pending-exception check,
    // unlike Add.
    string ret = eBUSDotNetPINVOKE.PvStringList_GetItem(swigCPtr, aIndex);
    return ret;
  }

  public string GetFirst() {
    string ret = eBUSDotNetPINVOKE.PvStringList_GetFirst(swigCPtr);
    return ret;
  }

  public string GetNext() {
    string ret = eBUSDotNetPINVOKE.PvStringList_GetNext(swigCPtr);
    return ret;
  }

  public uint PvSize {
    get {
      uint ret = eBUSDotNetPINVOKE.PvStringList_PvSize_get(swigCPtr);
      return ret;
    } 
  }

}
