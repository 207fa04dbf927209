/*
 * Passes acquisition-state notifications from native code to a managed override of
 * OnAcquisitionStateChanged. The public constructor creates an owned native sink and connects a
 * delegate only when a subclass overrides the method, found by reflection on exact parameter
 * types. Native notifications arrive as raw pointers and an int. The director method wraps them in
 * non-owning PvDevice and PvStream objects, casts the state and calls the virtual method. A direct
 * managed call to the base method is forwarded to native code.
 */
using System;
using System.Runtime.InteropServices;

public class PvAcquisitionStateEventSink : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvAcquisitionStateEventSink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvAcquisitionStateEventSink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvAcquisitionStateEventSink obj) {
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

  ~PvAcquisitionStateEventSink() {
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
          eBUSDotNetReceivePINVOKE.delete_PvAcquisitionStateEventSink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public PvAcquisitionStateEventSink() : this(eBUSDotNetReceivePINVOKE.new_PvAcquisitionStateEventSink(), true) {
    SwigDirectorConnect();
  }

  public virtual void OnAcquisitionStateChanged(PvDevice aDevice, PvStream aStream, uint aSource, PvAcquisitionState aState) {
  // With an override present, the base call goes to the SwigExplicit entry point, so a subclass
  // calling base reaches the native base behaviour rather than its own override again. Without an
  // override, the ordinary native call is used. The reflection check runs on every call.
  if (SwigDerivedClassHasMethod("OnAcquisitionStateChanged", swigMethodTypes0)) eBUSDotNetReceivePINVOKE.PvAcquisitionStateEventSink_OnAcquisitionStateChangedSwigExplicitPvAcquisitionStateEventSink(swigCPtr, PvDevice.getCPtr(aDevice), PvStream.getCPtr(aStream), aSource, (int)aState); else eBUSDotNetReceivePINVOKE.PvAcquisitionStateEventSink_OnAcquisitionStateChanged(swigCPtr, PvDevice.getCPtr(aDevice), PvStream.getCPtr(aStream), aSource, (int)aState);
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnAcquisitionStateChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePvAcquisitionStateEventSink_0(SwigDirectorMethodOnAcquisitionStateChanged);
    eBUSDotNetReceivePINVOKE.PvAcquisitionStateEventSink_director_connect(swigCPtr, swigDelegate0);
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
      // Requires the same name and exact parameter types, plus a virtual method declared in a
      // subclass whose declaring type differs from the first declaration, so the base method
      // itself never counts.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(PvAcquisitionStateEventSink)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodOnAcquisitionStateChanged(IntPtr aDevice, IntPtr aStream, uint aSource, int aState) {
    // The wrappers are made with ownership false, so disposing them never deletes the native
    // device or stream. A zero pointer becomes null. The int is cast to PvAcquisitionState without
    // a range check, so an unknown value arrives as an unnamed enum value.
    this.OnAcquisitionStateChanged((aDevice == IntPtr.Zero) ? null : new PvDevice(aDevice, false), (aStream == IntPtr.Zero) ? null : new PvStream(aStream, false), aSource, (PvAcquisitionState)aState);
  }

  /// <summary>
  /// Held in a field so the delegate stays reachable while native code keeps its function pointer.
  /// </summary>
  private SwigDelegatePvAcquisitionStateEventSink_0 swigDelegate0;

  /// <summary>
  /// The exact parameter list an override must have to be detected. An override with other
  /// parameter types is not connected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(PvDevice), typeof(PvStream), typeof(uint), typeof(PvAcquisitionState) };
  internal delegate void SwigDelegatePvAcquisitionStateEventSink_0(IntPtr aDevice, IntPtr aStream, uint aSource, int aState);
}
