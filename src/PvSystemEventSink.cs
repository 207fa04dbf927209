/*
 * Builds a native event sink whose device-found callback can be answered by managed code. The
 * constructor creates the native object and then connects the director. If a derived class
 * overrides OnDeviceFound with the exact signature, a delegate to SwigDirectorMethodOnDeviceFound
 * is passed to the native side; otherwise the delegate field is still null when it is passed.
 * Incoming native pointers are wrapped as non-owning objects before the virtual method runs.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Receives device-found callbacks once registered with PvSystem.RegisterEventSink. OnDeviceFound
/// is virtual so subclasses can override it.
/// </summary>
public class PvSystemEventSink : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvSystemEventSink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvSystemEventSink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller: it throws when not owned, and it clears the flag before
  /// Dispose so Dispose does not delete the object whose handle it returns.
  /// </summary>
  internal static HandleRef swigRelease(PvSystemEventSink obj) {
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

  ~PvSystemEventSink() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from both deleting; the zeroed handle
    // makes any later call do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvSystemEventSink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvSystemEventSink() : this(eBUSDotNetPINVOKE.new_PvSystemEventSink(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The base version forwards to the native implementation, which sets aIgnore. Null arguments are
  /// passed as zero handles.
  /// </summary>
  public virtual void OnDeviceFound(PvInterface aInterface, PvDeviceInfo aDeviceInfo, out bool aIgnore) {
    eBUSDotNetPINVOKE.PvSystemEventSink_OnDeviceFound(swigCPtr, PvInterface.getCPtr(aInterface), PvDeviceInfo.getCPtr(aDeviceInfo), out aIgnore);
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnDeviceFound", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePvSystemEventSink_0(SwigDirectorMethodOnDeviceFound);
    eBUSDotNetPINVOKE.PvSystemEventSink_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // GetMethod also finds the base class's own OnDeviceFound, so only a method declared in a
    // subclass counts as an override.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(PvSystemEventSink));
  }

  private void SwigDirectorMethodOnDeviceFound(IntPtr aInterface, IntPtr aDeviceInfo, out bool aIgnore) {
    // Zero pointers become null; other pointers become wrappers with cMemoryOwn false, so
    // disposing them frees nothing native.
    OnDeviceFound((aInterface == IntPtr.Zero) ? null : eBUSDotNetPINVOKE.PvInterfaceInstantiateConcreteObject(aInterface, false), (aDeviceInfo == IntPtr.Zero) ? null : eBUSDotNetPINVOKE.PvDeviceInfoInstantiateConcreteObject(aDeviceInfo, false), out aIgnore);
  }

  /// <summary>
  /// Kept in a field, so the delegate stays reachable for as long as this sink is.
  /// </summary>
  private SwigDelegatePvSystemEventSink_0 swigDelegate0;
  /// <summary>
  /// The out bool must be given as a by-ref type, or an override with out bool is not matched.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(PvInterface), typeof(PvDeviceInfo), typeof(bool).MakeByRefType() };
  internal delegate void SwigDelegatePvSystemEventSink_0(IntPtr aInterface, IntPtr aDeviceInfo, out bool aIgnore);

}
