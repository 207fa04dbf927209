/*
 * Lets managed code receive trigger callbacks from native code. The public constructor creates an
 * owned native object, then registers a delegate with it only when the runtime type overrides
 * TriggerCallbackMethod. The native side calls that delegate, which wraps the selector pointer and
 * dispatches to the override. Calling TriggerCallbackMethod directly on the base class forwards to
 * the native implementation instead.
 */
using System;
using System.Runtime.InteropServices;

public class IPvTriggerCallback : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the registered delegate so it stays reachable for as long as this wrapper is. It stays
  /// null when no override exists.
  /// </summary>
  private SwigDelegateIPvTriggerCallback_0 swigDelegate0;

  internal IPvTriggerCallback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvTriggerCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvTriggerCallback obj) {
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

  ~IPvTriggerCallback() {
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
          eBUSDotNetEdgePINVOKE.delete_IPvTriggerCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void TriggerCallbackMethod(IPvTriggerSelector aTriggerSelector) {
    eBUSDotNetEdgePINVOKE.IPvTriggerCallback_TriggerCallbackMethod(swigCPtr, IPvTriggerSelector.getCPtr(aTriggerSelector));
  }

  public IPvTriggerCallback() : this(eBUSDotNetEdgePINVOKE.new_IPvTriggerCallback(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// With no override, the delegate is left null and null is what the connect call receives.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("TriggerCallbackMethod", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIPvTriggerCallback_0(SwigDirectorMethodTriggerCallbackMethod);
    eBUSDotNetEdgePINVOKE.IPvTriggerCallback_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Returns true only for an override: the method must be virtual, declared in a subclass, and
  /// have its base definition declared elsewhere. For class A : IPvTriggerCallback overriding
  /// TriggerCallbackMethod(IPvTriggerSelector), DeclaringType is A and the base definition's is
  /// IPvTriggerCallback, so the result is true. A subclass that does not override sees the
  /// inherited method declared on IPvTriggerCallback itself, which is not its own subclass, so the
  /// result is false. A 'new virtual' method is its own base definition, so it is also false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Parameter types must match exactly, so an overload taking a derived or different type is
        // skipped.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IPvTriggerCallback)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodTriggerCallbackMethod(IntPtr aTriggerSelector) {
    // The selector is wrapped as non-owning, so disposing it never deletes the native object. A
    // zero pointer becomes null.
    IPvTriggerSelector ret = (aTriggerSelector == IntPtr.Zero) ? null : new IPvTriggerSelector(aTriggerSelector, false);
    TriggerCallbackMethod(ret);
  }

  private static Type[] swigMethodTypes0 = { typeof(IPvTriggerSelector) };
  internal delegate void SwigDelegateIPvTriggerCallback_0(IntPtr aTriggerSelector);

}
