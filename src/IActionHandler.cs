/*
 * Lets managed code receive action commands from a native virtual device. The constructor creates
 * an owned native object. If a subclass overrides OnActionCommand, it also hands native code a
 * delegate that routes calls to that override. Otherwise the base method forwards to the native
 * implementation. Dispose, the finalizer and swigRelease share one ownership flag, so the native
 * object is deleted at most once.
 */
using System;
using System.Runtime.InteropServices;

public class IActionHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private SwigDelegateIActionHandler_0 swigDelegate0;

  internal IActionHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IActionHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws if this wrapper does not own the object, clears the
  /// flag so that Dispose skips the delete, disposes the wrapper (zeroing its handle) and returns
  /// the original handle. A null argument gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IActionHandler obj) {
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

  ~IActionHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Reached from Dispose or the finalizer. The lock and the zeroed handle make a second call do
  /// nothing, and delete runs only while the wrapper still owns the memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IActionHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void OnActionCommand(SWIGTYPE_p_PvVirtualDeviceLib__GEV_ActionCmd aActionCmd) {
    eBUSDotNetEdgePINVOKE.IActionHandler_OnActionCommand(swigCPtr, SWIGTYPE_p_PvVirtualDeviceLib__GEV_ActionCmd.getCPtr(aActionCmd));
  }

  public IActionHandler() : this(eBUSDotNetEdgePINVOKE.new_IActionHandler(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnActionCommand", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIActionHandler_0(SwigDirectorMethodOnActionCommand);
    eBUSDotNetEdgePINVOKE.IActionHandler_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// True only when the runtime type declares its own override with these exact parameter types.
  /// The method must be virtual, declared on a subclass of IActionHandler, and have its base
  /// definition in another type. On a plain IActionHandler the base definition is the method
  /// itself, so no delegate is created.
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IActionHandler)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code. It wraps the pointer with ownership false, so the command stays owned
  /// natively, and passes null for a zero pointer.
  /// </summary>
  private void SwigDirectorMethodOnActionCommand(IntPtr aActionCmd) {
    SWIGTYPE_p_PvVirtualDeviceLib__GEV_ActionCmd ret = (aActionCmd == IntPtr.Zero) ? null : new SWIGTYPE_p_PvVirtualDeviceLib__GEV_ActionCmd(aActionCmd, false);
    OnActionCommand(ret);
  }

  private static Type[] swigMethodTypes0 = { typeof(SWIGTYPE_p_PvVirtualDeviceLib__GEV_ActionCmd) };
  internal delegate void SwigDelegateIActionHandler_0(IntPtr aActionCmd);

}
