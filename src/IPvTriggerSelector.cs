/*
 * Exposes a native trigger selector. Start, Stop, FireTrigger and Rearm forward to native calls,
 * Mode and Source are read-write properties, and IsEnabled, Name and TriggerState are read-only.
 * TriggerState converts the native integer into the nested State enum. As with the other wrappers,
 * only an owning instance deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

public class IPvTriggerSelector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Instances created for a trigger callback are non-owning, so disposing them leaves the native
  /// selector alive.
  /// </summary>
  internal IPvTriggerSelector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvTriggerSelector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvTriggerSelector obj) {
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

  ~IPvTriggerSelector() {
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
          eBUSDotNetEdgePINVOKE.delete_IPvTriggerSelector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void Start(uint aHeight) {
    eBUSDotNetEdgePINVOKE.IPvTriggerSelector_Start(swigCPtr, aHeight);
  }

  public virtual void Stop() {
    eBUSDotNetEdgePINVOKE.IPvTriggerSelector_Stop(swigCPtr);
  }

  public virtual void FireTrigger() {
    eBUSDotNetEdgePINVOKE.IPvTriggerSelector_FireTrigger(swigCPtr);
  }

  public virtual void Rearm() {
    eBUSDotNetEdgePINVOKE.IPvTriggerSelector_Rearm(swigCPtr);
  }

  public virtual bool Mode {
    set {
      eBUSDotNetEdgePINVOKE.IPvTriggerSelector_Mode_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetEdgePINVOKE.IPvTriggerSelector_Mode_get(swigCPtr);
    } 
  }

  public virtual uint Source {
    set {
      eBUSDotNetEdgePINVOKE.IPvTriggerSelector_Source_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetEdgePINVOKE.IPvTriggerSelector_Source_get(swigCPtr);
    } 
  }

  public virtual bool IsEnabled {
    get {
      return eBUSDotNetEdgePINVOKE.IPvTriggerSelector_IsEnabled_get(swigCPtr);
    } 
  }

  public virtual string Name {
    get {
      return eBUSDotNetEdgePINVOKE.IPvTriggerSelector_Name_get(swigCPtr);
    } 
  }

  public virtual IPvTriggerSelector.State TriggerState {
    get {
      // The cast does not check range. A native value outside 0 to 4 becomes an unnamed State
      // value rather than raising an exception.
      return (IPvTriggerSelector.State)eBUSDotNetEdgePINVOKE.IPvTriggerSelector_TriggerState_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Members take the implicit values 0 to 4 in declaration order, and the cast in TriggerState
  /// relies on that order. Reordering or inserting members changes which name each native value
  /// maps to.
  /// </summary>
  public enum State {
    State_Disabled,
    State_Enabled,
    State_Armed,
    State_Fired,
    State_OneShot
  }

}
