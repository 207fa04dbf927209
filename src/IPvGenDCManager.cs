/*
 * Wraps a native GenDC manager that reports the total payload size, hands out its container and
 * resets it. Every call goes through eBUSDotNetPINVOKE on the held handle. The native manager is
 * deleted on disposal only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class IPvGenDCManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPvGenDCManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvGenDCManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvGenDCManager obj) {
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

  ~IPvGenDCManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvGenDCManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual ulong GetTotalPayloadSize() {
    ulong ret = eBUSDotNetPINVOKE.IPvGenDCManager_GetTotalPayloadSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning wrapper on each call, so disposing it never deletes the container.
  /// Unlike the component and part getters, a zero pointer is not turned into null here, and no
  /// reference back to this manager is stored.
  /// </summary>
  public virtual IPvGenericDataContainer GetGenDC() {
    IPvGenericDataContainer ret = new IPvGenericDataContainer(eBUSDotNetPINVOKE.IPvGenDCManager_GetGenDC(swigCPtr), false);
    return ret;
  }

  public virtual void ResetContainer() {
    eBUSDotNetPINVOKE.IPvGenDCManager_ResetContainer(swigCPtr);
  }

}
