/*
 * Lets managed code receive progress-label and progress-value callbacks from native code by
 * subclassing and overriding UpdateProgressLabel or UpdateProgressValue. The public constructor
 * creates an owned native object and then connects it. Reflection finds which of the two methods
 * the subclass overrides, a delegate is made only for those, and both delegate slots go to the
 * native side. Native callbacks then enter through the delegates and reach the override by
 * ordinary virtual dispatch, while ownership and disposal follow swigCMemOwn.
 */
using System;
using System.Runtime.InteropServices;

public class IUpdaterObserver : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IUpdaterObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IUpdaterObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IUpdaterObserver obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IUpdaterObserver() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_IUpdaterObserver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The base implementation forwards to the native object. An override replaces it for callbacks
  /// coming from native code.
  /// </summary>
  public virtual void UpdateProgressLabel(string aMsg) {
    eBUSDotNetReceivePINVOKE.IUpdaterObserver_UpdateProgressLabel(swigCPtr, aMsg);
  }

  public virtual void UpdateProgressValue(int aValue) {
    eBUSDotNetReceivePINVOKE.IUpdaterObserver_UpdateProgressValue(swigCPtr, aValue);
  }

  public IUpdaterObserver() : this(eBUSDotNetReceivePINVOKE.new_IUpdaterObserver(), true) {
    // GetType already reports the most derived type inside this base constructor, which lets the
    // override check see subclass methods.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A slot left null tells the native side the method is not overridden. For a subclass that
    // overrides only UpdateProgressValue(int), swigDelegate0 stays null and swigDelegate1 is set.
    if (SwigDerivedClassHasMethod("UpdateProgressLabel", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIUpdaterObserver_0(SwigDirectorMethodUpdateProgressLabel);
    if (SwigDerivedClassHasMethod("UpdateProgressValue", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIUpdaterObserver_1(SwigDirectorMethodUpdateProgressValue);
    eBUSDotNetReceivePINVOKE.IUpdaterObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // A match needs the same name, exactly the listed parameter types, a virtual method declared
      // in a subclass, and a declaring type that differs from where the method was first declared.
      // The last test excludes the base class's own methods.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IUpdaterObserver)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodUpdateProgressLabel(string aMsg) {
    UpdateProgressLabel(aMsg);
  }

  private void SwigDirectorMethodUpdateProgressValue(int aValue) {
    UpdateProgressValue(aValue);
  }

  /// <summary>
  /// Stored in fields so the delegates stay reachable as long as this object does, since native
  /// code holds only function pointers to them.
  /// </summary>
  private SwigDelegateIUpdaterObserver_0 swigDelegate0;
  private SwigDelegateIUpdaterObserver_1 swigDelegate1;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(int) };
  internal delegate void SwigDelegateIUpdaterObserver_0(string aMsg);
  internal delegate void SwigDelegateIUpdaterObserver_1(int aValue);
}
