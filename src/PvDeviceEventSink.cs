/*
 * Wraps a native device event sink so managed subclasses can receive its callbacks. The public
 * constructor creates an owned native object and then connects callback delegates, one for each
 * method the runtime type overrides, found by reflection against the parameter-type arrays at the
 * end. Native callbacks arrive through the private SwigDirectorMethod handlers, which wrap raw
 * pointers and call the virtual On methods. When those virtual methods are called directly, they
 * forward to one of two native entry points, chosen by the same override check. Disposal, release
 * and every native call share the handle and the ownership flag.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class PvDeviceEventSink : PvDeviceEventSinkSwigInterface, IDisposable {
  /// <summary>
  /// Handle to the native sink, passed to every native call in this class; it is reset to a zero
  /// handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; Dispose and swigRelease clear it, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal PvDeviceEventSink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so callers can pass optional sinks
  /// straight to native calls.
  /// </summary>
  internal static HandleRef getCPtr(PvDeviceEventSink obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Ownership is cleared before Dispose, so Dispose only zeroes the handle and does not delete;
  /// the saved handle is returned for the caller to own. A non-owning wrapper throws, and null
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PvDeviceEventSink obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The finalizer path passes false but still deletes the native object when it is owned.
  /// </summary>
  ~PvDeviceEventSink() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated or concurrent Dispose calls harmless: only
    // the first call sees a live handle, and deletion also requires ownership.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvDeviceEventSink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef PvDeviceEventSinkSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, eBUSDotNetReceivePINVOKE.PvDeviceEventSink_PvDeviceEventSinkSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }
  /// <summary>
  /// The chained constructor sets the handle first, and SwigDirectorConnect needs that handle to
  /// register the callbacks.
  /// </summary>
  public PvDeviceEventSink() : this(eBUSDotNetReceivePINVOKE.new_PvDeviceEventSink(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// If the runtime type overrides this method, for example a subclass calling
  /// base.OnLinkDisconnected, the call goes to the Explicit native entry; otherwise it goes to the
  /// plain one. The reflection check runs on every call.
  /// </summary>
  public virtual void OnLinkDisconnected(PvDevice aDevice) {
    if (SwigDerivedClassHasMethod("OnLinkDisconnected", swigMethodTypes0)) eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnLinkDisconnectedSwigExplicitPvDeviceEventSink(swigCPtr, PvDevice.getCPtr(aDevice)); else eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnLinkDisconnected(swigCPtr, PvDevice.getCPtr(aDevice));
  }

  /// <summary>
  /// Same dispatch rule as OnLinkDisconnected.
  /// </summary>
  public virtual void OnLinkReconnected(PvDevice aDevice) {
    if (SwigDerivedClassHasMethod("OnLinkReconnected", swigMethodTypes1)) eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnLinkReconnectedSwigExplicitPvDeviceEventSink(swigCPtr, PvDevice.getCPtr(aDevice)); else eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnLinkReconnected(swigCPtr, PvDevice.getCPtr(aDevice));
  }

  /// <summary>
  /// Same dispatch rule; aData and aDataLength are passed through unchanged and are not checked
  /// against each other here.
  /// </summary>
  public virtual void OnEvent(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, byte[] aData, uint aDataLength) {
    if (SwigDerivedClassHasMethod("OnEvent", swigMethodTypes2)) eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnEventSwigExplicitPvDeviceEventSink(swigCPtr, PvDevice.getCPtr(aDevice), aEventID, aChannel, aBlockID, aTimestamp, aData, aDataLength); else eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnEvent(swigCPtr, PvDevice.getCPtr(aDevice), aEventID, aChannel, aBlockID, aTimestamp, aData, aDataLength);
  }

  /// <summary>
  /// Same dispatch rule; a null aData becomes a zero handle through getCPtr.
  /// </summary>
  public virtual void OnEventGenICam(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, PvGenParameterList aData) {
    if (SwigDerivedClassHasMethod("OnEventGenICam", swigMethodTypes3)) eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnEventGenICamSwigExplicitPvDeviceEventSink(swigCPtr, PvDevice.getCPtr(aDevice), aEventID, aChannel, aBlockID, aTimestamp, PvGenParameterList.getCPtr(aData)); else eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnEventGenICam(swigCPtr, PvDevice.getCPtr(aDevice), aEventID, aChannel, aBlockID, aTimestamp, PvGenParameterList.getCPtr(aData));
  }

  /// <summary>
  /// Same dispatch rule as the other On methods.
  /// </summary>
  public virtual void OnCmdLinkRead(byte[] aBuffer, long aAddress, long aLength) {
    if (SwigDerivedClassHasMethod("OnCmdLinkRead", swigMethodTypes4)) eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnCmdLinkReadSwigExplicitPvDeviceEventSink(swigCPtr, aBuffer, aAddress, aLength); else eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnCmdLinkRead(swigCPtr, aBuffer, aAddress, aLength);
  }

  public virtual void OnCmdLinkWrite(byte[] aBuffer, long aAddress, long aLength) {
    if (SwigDerivedClassHasMethod("OnCmdLinkWrite", swigMethodTypes5)) eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnCmdLinkWriteSwigExplicitPvDeviceEventSink(swigCPtr, aBuffer, aAddress, aLength); else eBUSDotNetReceivePINVOKE.PvDeviceEventSink_OnCmdLinkWrite(swigCPtr, aBuffer, aAddress, aLength);
  }

  /// <summary>
  /// These fields keep each delegate reachable for as long as this object lives, because the native
  /// side holds only function pointers to them; a field stays null when its method is not
  /// overridden.
  /// </summary>
  private SwigDelegatePvDeviceEventSink_0 swigDelegate0;
  private SwigDelegatePvDeviceEventSink_1 swigDelegate1;
  private SwigDelegatePvDeviceEventSink_2 swigDelegate2;
  private SwigDelegatePvDeviceEventSink_3 swigDelegate3;
  private SwigDelegatePvDeviceEventSink_4 swigDelegate4;
  private SwigDelegatePvDeviceEventSink_5 swigDelegate5;

  /// <summary>
  /// The six delegates are passed by position, so slot 0 to 5 each pairs with one callback, and
  /// null slots mark callbacks the subclass does not handle.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnLinkDisconnected", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePvDeviceEventSink_0(SwigDirectorMethodOnLinkDisconnected);
    if (SwigDerivedClassHasMethod("OnLinkReconnected", swigMethodTypes1))
      swigDelegate1 = new SwigDelegatePvDeviceEventSink_1(SwigDirectorMethodOnLinkReconnected);
    if (SwigDerivedClassHasMethod("OnEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegatePvDeviceEventSink_2(SwigDirectorMethodOnEvent);
    if (SwigDerivedClassHasMethod("OnEventGenICam", swigMethodTypes3))
      swigDelegate3 = new SwigDelegatePvDeviceEventSink_3(SwigDirectorMethodOnEventGenICam);
    if (SwigDerivedClassHasMethod("OnCmdLinkRead", swigMethodTypes4))
      swigDelegate4 = new SwigDelegatePvDeviceEventSink_4(SwigDirectorMethodOnCmdLinkRead);
    if (SwigDerivedClassHasMethod("OnCmdLinkWrite", swigMethodTypes5))
      swigDelegate5 = new SwigDelegatePvDeviceEventSink_5(SwigDirectorMethodOnCmdLinkWrite);
    eBUSDotNetReceivePINVOKE.PvDeviceEventSink_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type for one that has this
  /// name and exactly these parameter types, and accepts only an override declared in a subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool typesMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          typesMatch = false;
          break;
        }
      }
      // Example: a class A that derives from PvDeviceEventSink and overrides OnEvent has
      // DeclaringType A, which is a subclass, and a base definition declared in PvDeviceEventSink,
      // so the result is true. A plain PvDeviceEventSink fails the subclass test and gets false.
      if (typesMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(PvDeviceEventSink)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  internal delegate void SwigDelegatePvDeviceEventSink_0(IntPtr aDevice);
  internal delegate void SwigDelegatePvDeviceEventSink_1(IntPtr aDevice);
  /// <summary>
  /// SizeParamIndex 6 points at aDataLength, so the marshaller sizes aData from that count.
  /// </summary>
  internal delegate void SwigDelegatePvDeviceEventSink_2(IntPtr aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, [global::System.Runtime.InteropServices.InAttribute()]
[global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPArray, SizeParamIndex=6)] byte[] aData, uint aDataLength);
  internal delegate void SwigDelegatePvDeviceEventSink_3(IntPtr aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, IntPtr aData);
  /// <summary>
  /// SizeParamIndex 2 points at aLength for the buffer size; the same holds for delegate 5.
  /// </summary>
  internal delegate void SwigDelegatePvDeviceEventSink_4([global::System.Runtime.InteropServices.InAttribute()]
[global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] byte[] aBuffer, long aAddress, long aLength);
  internal delegate void SwigDelegatePvDeviceEventSink_5([global::System.Runtime.InteropServices.InAttribute()]
[global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] byte[] aBuffer, long aAddress, long aLength);

  private void SwigDirectorMethodOnLinkDisconnected(IntPtr aDevice) {
    // A zero pointer becomes null; any other pointer gets a new wrapper built with false as its
    // ownership flag.
    OnLinkDisconnected((aDevice == IntPtr.Zero) ? null : new PvDevice(aDevice, false));
  }

  private void SwigDirectorMethodOnLinkReconnected(IntPtr aDevice) {
    OnLinkReconnected((aDevice == IntPtr.Zero) ? null : new PvDevice(aDevice, false));
  }

  private void SwigDirectorMethodOnEvent(IntPtr aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, [global::System.Runtime.InteropServices.InAttribute()]
[global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] aData, uint aDataLength) {
    OnEvent((aDevice == IntPtr.Zero) ? null : new PvDevice(aDevice, false), aEventID, aChannel, aBlockID, aTimestamp, aData, aDataLength);
  }

  private void SwigDirectorMethodOnEventGenICam(IntPtr aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, IntPtr aData) {
    // Both pointers are converted the same way, and each becomes null when it is zero.
    OnEventGenICam((aDevice == IntPtr.Zero) ? null : new PvDevice(aDevice, false), aEventID, aChannel, aBlockID, aTimestamp, (aData == IntPtr.Zero) ? null : new PvGenParameterList(aData, false));
  }

  private void SwigDirectorMethodOnCmdLinkRead([global::System.Runtime.InteropServices.InAttribute()]
[global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] aBuffer, long aAddress, long aLength) {
    OnCmdLinkRead(aBuffer, aAddress, aLength);
  }

  private void SwigDirectorMethodOnCmdLinkWrite([global::System.Runtime.InteropServices.InAttribute()]
[global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] aBuffer, long aAddress, long aLength) {
    OnCmdLinkWrite(aBuffer, aAddress, aLength);
  }

  /// <summary>
  /// SwigDerivedClassHasMethod must match these exactly; they mirror the public virtual signatures,
  /// so an overload with different parameter types does not count as an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  typeof(PvDevice) };
  private static Type[] swigMethodTypes1 = new Type[] {  typeof(PvDevice) };
  private static Type[] swigMethodTypes2 = new Type[] {  typeof(PvDevice), typeof(ushort), typeof(ushort), typeof(ulong), typeof(ulong), typeof(byte[]), typeof(uint) };
  private static Type[] swigMethodTypes3 = new Type[] {  typeof(PvDevice), typeof(ushort), typeof(ushort), typeof(ulong), typeof(ulong), typeof(PvGenParameterList) };
  private static Type[] swigMethodTypes4 = new Type[] {  typeof(byte[]), typeof(long), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] {  typeof(byte[]), typeof(long), typeof(long) };
}
