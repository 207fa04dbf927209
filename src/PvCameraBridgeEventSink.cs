/*
 * Wraps a native event-sink object behind a HandleRef and lets a managed subclass receive its two
 * callbacks. The public constructor creates the native object and then calls SwigDirectorConnect.
 * That method uses reflection to find which of OnSetParameter and OnError the runtime type
 * overrides, and hands native code delegates for only those. The public virtual methods call back
 * into native code, picking a different entry point depending on whether an override exists. The
 * native object is deleted by Dispose or the finalizer only while swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

public class PvCameraBridgeEventSink : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in fields so the garbage collector cannot collect a delegate while native code still
  /// holds it as a callback; each stays null when its method is not overridden.
  /// </summary>
  private SwigDelegatePvCameraBridgeEventSink_0 swigDelegate0;
  private SwigDelegatePvCameraBridgeEventSink_1 swigDelegate1;

  internal PvCameraBridgeEventSink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight through to a native
  /// call.
  /// </summary>
  internal static HandleRef getCPtr(PvCameraBridgeEventSink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: it throws unless this wrapper owns the native object, then
  /// clears the flag before Dispose so Dispose only zeroes the handle without deleting, and returns
  /// the old pointer.
  /// </summary>
  internal static HandleRef swigRelease(PvCameraBridgeEventSink obj) {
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

  ~PvCameraBridgeEventSink() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make a second Dispose, or the finalizer after Dispose, do
  /// nothing; the disposing flag is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvCameraBridgeEventSink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect runs, because connect passes swigCPtr
  /// to native code.
  /// </summary>
  public PvCameraBridgeEventSink() : this(eBUSDotNetReceivePINVOKE.new_PvCameraBridgeEventSink(), true) {
    SwigDirectorConnect();
  }

  public virtual PvResult OnSetParameter(string aName, string aValue) {
    // When a subclass overrides OnSetParameter, the explicit entry point is used, so a subclass
    // calling base.OnSetParameter runs the native base behaviour instead of being dispatched back
    // into its own override.
    PvResult ret = new PvResult((SwigDerivedClassHasMethod("OnSetParameter", swigMethodTypes0) ? eBUSDotNetReceivePINVOKE.PvCameraBridgeEventSink_OnSetParameterSwigExplicitPvCameraBridgeEventSink(swigCPtr, aName, aValue) : eBUSDotNetReceivePINVOKE.PvCameraBridgeEventSink_OnSetParameter(swigCPtr, aName, aValue)), true);
    // An exception left pending by the native side is rethrown here, after the result wrapper has
    // been built.
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual void OnError(string aMessage) {
    if (SwigDerivedClassHasMethod("OnError", swigMethodTypes1)) eBUSDotNetReceivePINVOKE.PvCameraBridgeEventSink_OnErrorSwigExplicitPvCameraBridgeEventSink(swigCPtr, aMessage); else eBUSDotNetReceivePINVOKE.PvCameraBridgeEventSink_OnError(swigCPtr, aMessage);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
  }


  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnSetParameter", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePvCameraBridgeEventSink_0(SwigDirectorMethodOnSetParameter);
    if (SwigDerivedClassHasMethod("OnError", swigMethodTypes1))
      swigDelegate1 = new SwigDelegatePvCameraBridgeEventSink_1(SwigDirectorMethodOnError);
    eBUSDotNetReceivePINVOKE.PvCameraBridgeEventSink_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Scans all instance methods of the runtime type for one with this name and exactly these
  /// parameter types. It returns true only when that method is virtual, declared in a subclass, and
  /// has its base definition declared elsewhere, which is what an override is. For a plain
  /// PvCameraBridgeEventSink, OnError is declared on the class itself, which is not a subclass of
  /// itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(PvCameraBridgeEventSink)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Invoked by native code with UTF-16 string pointers; it runs the virtual OnSetParameter and
  /// returns only the raw native handle of the resulting PvResult.
  /// </summary>
  private IntPtr SwigDirectorMethodOnSetParameter( [MarshalAs(UnmanagedType.LPWStr)] string aName,  [MarshalAs(UnmanagedType.LPWStr)] string aValue) {
    return PvResult.getCPtr(OnSetParameter(aName, aValue)).Handle;
  }

  private void SwigDirectorMethodOnError( [MarshalAs(UnmanagedType.LPWStr)] string aMessage) {
    OnError(aMessage);
  }

  /// <summary>
  /// These arrays must match the parameter lists of the virtual methods exactly, or
  /// SwigDerivedClassHasMethod will never report an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(string), typeof(string)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(string)};
  internal delegate IntPtr SwigDelegatePvCameraBridgeEventSink_0( [MarshalAs(UnmanagedType.LPWStr)] string aName,  [MarshalAs(UnmanagedType.LPWStr)] string aValue);
  internal delegate void SwigDelegatePvCameraBridgeEventSink_1( [MarshalAs(UnmanagedType.LPWStr)] string aMessage);
}
