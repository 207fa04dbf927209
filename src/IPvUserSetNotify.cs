/*
 * Lets managed code answer user-set state notifications from native code and return a result. The
 * public constructor creates an owned native object and registers a delegate only if the runtime
 * type overrides UserSetStateNotify with the exact (PvUserSetState, uint) signature. The native
 * side calls that delegate with the state as an int. The int is cast back to the enum, the
 * override runs, and the native pointer of the returned PvResult is handed back.
 */
using System;
using System.Runtime.InteropServices;

public class IPvUserSetNotify : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private SwigDelegateIPvUserSetNotify_0 swigDelegate0;

  internal IPvUserSetNotify(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvUserSetNotify obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IPvUserSetNotify obj) {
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

  ~IPvUserSetNotify() {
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
          eBUSDotNetEdgePINVOKE.delete_IPvUserSetNotify(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// In the base class, this forwards to the native implementation with the enum passed as an int,
  /// and wraps the returned pointer in an owning PvResult.
  /// </summary>
  public virtual PvResult UserSetStateNotify(PvUserSetState aUserSetState, uint aUserSetIndex) {
    PvResult ret = new PvResult(eBUSDotNetEdgePINVOKE.IPvUserSetNotify_UserSetStateNotify(swigCPtr, (int)aUserSetState, aUserSetIndex), true);
    return ret;
  }

  public IPvUserSetNotify() : this(eBUSDotNetEdgePINVOKE.new_IPvUserSetNotify(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("UserSetStateNotify", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIPvUserSetNotify_0(SwigDirectorMethodUserSetStateNotify);
    eBUSDotNetEdgePINVOKE.IPvUserSetNotify_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Uses the same override test as IPvTriggerCallback: true only if a virtual method with this
  /// exact signature is declared in a subclass and its base definition is declared elsewhere.
  /// Inherited methods and 'new virtual' methods therefore do not count.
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
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IPvUserSetNotify)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private IntPtr SwigDirectorMethodUserSetStateNotify(int aUserSetState, uint aUserSetIndex) {
    // getCPtr turns a null result into IntPtr.Zero, so an override that returns null sends a zero
    // pointer back. The enum cast is unchecked, so an int with no named PvUserSetState member
    // still reaches the override.
    return PvResult.getCPtr(UserSetStateNotify((PvUserSetState)aUserSetState, aUserSetIndex)).Handle;
  }

  /// <summary>
  /// Both parameter types must match exactly, and in this order, for an override to be detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = { typeof(PvUserSetState), typeof(uint) };
  internal delegate IntPtr SwigDelegateIPvUserSetNotify_0(int aUserSetState, uint aUserSetIndex);

}
