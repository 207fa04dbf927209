/*
 * Wraps a native event-sink object behind a HandleRef and lets native code call back into managed
 * overrides of OnParameterUpdate. The public constructor creates the native object as owned, then
 * connects a callback delegate only when a derived class declares OnParameterUpdate; otherwise a
 * null delegate is passed. Native notices reach SwigDirectorMethodOnParameterUpdate, which wraps
 * the raw pointer and dispatches to the virtual method. Ownership lives in swigCMemOwn: Dispose
 * deletes the native object only when owned, and swigRelease hands the pointer out after clearing
 * ownership.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Receives notice of setting changes. OnParameterUpdate is virtual so a subclass can handle each
/// notice.
/// </summary>
public class PvGenEventSink : PvGenEventSinkSwigInterface, IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete and alongside zeroing swigCPtr, so a later Dispose or the
  /// finalizer cannot delete the native object a second time.
  /// </summary>
  protected bool swigCMemOwn;

  internal PvGenEventSink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenEventSink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvGenEventSink obj) {
    if (obj != null) {
      // The caller takes over the pointer, so releasing an unowned one is refused; after ownership
      // is cleared, Dispose only zeroes the handle.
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

  ~PvGenEventSink() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // A zero handle turns repeat calls, from Dispose or the finalizer, into no-ops.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvGenEventSink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hidden from code completion. The returned HandleRef ties the interface pointer to this object,
  /// so it stays reachable during the native call.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef PvGenEventSinkSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, eBUSDotNetPINVOKE.PvGenEventSink_PvGenEventSinkSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// The base implementation forwards to the native handler. A null parameter passes a zero
  /// pointer.
  /// </summary>
  public virtual void OnParameterUpdate(PvGenParameter aParameter) {
    eBUSDotNetPINVOKE.PvGenEventSink_OnParameterUpdate(swigCPtr, PvGenParameter.getCPtr(aParameter));
  }

  public PvGenEventSink() : this(eBUSDotNetPINVOKE.new_PvGenEventSink(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Matches only OnParameterUpdate(PvGenParameter) declared in a subclass, so a plain
    // PvGenEventSink leaves swigDelegate0 null.
    if (SwigDerivedClassHasMethod("OnParameterUpdate", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePvGenEventSink_0(SwigDirectorMethodOnParameterUpdate);
    eBUSDotNetPINVOKE.PvGenEventSink_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(PvGenEventSink));
  }

  private void SwigDirectorMethodOnParameterUpdate(IntPtr aParameter) {
    // Passes false as the ownership flag to the new wrapper.
    OnParameterUpdate((aParameter == IntPtr.Zero) ? null : new PvGenParameter(aParameter, false));
  }

  /// <summary>
  /// Kept in a field so the delegate handed to native code stays referenced for this object's
  /// lifetime.
  /// </summary>
  private SwigDelegatePvGenEventSink_0 swigDelegate0;
  private static Type[] swigMethodTypes0 = new Type[] { typeof(PvGenParameter) };
  internal delegate void SwigDelegatePvGenEventSink_0(IntPtr aParameter);
}
