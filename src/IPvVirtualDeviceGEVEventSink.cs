/*
 * Wraps a native GigE Vision virtual-device event sink behind a handle, so that managed subclasses
 * can receive native events by overriding the virtual On* methods. The public constructor creates
 * the native object and then uses reflection to find which of the eight methods the runtime type
 * overrides. It builds a delegate only for those methods and passes all eight slots, with null for
 * the rest, to the native side. Native events then arrive through the private SwigDirectorMethod*
 * handlers, which wrap raw pointers in managed objects and call the override. Dispose deletes the
 * native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class IPvVirtualDeviceGEVEventSink : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot
  /// delete the native sink while a call is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer deletes the native object; when false, they only drop the
  /// handle.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// These delegate fields keep the callbacks handed to native code reachable for this object's
  /// lifetime, because the garbage collector does not track the function pointers that native code
  /// holds.
  /// </summary>
  private SwigDelegateIPvVirtualDeviceGEVEventSink_0 swigDelegate0;
  private SwigDelegateIPvVirtualDeviceGEVEventSink_1 swigDelegate1;
  private SwigDelegateIPvVirtualDeviceGEVEventSink_2 swigDelegate2;
  private SwigDelegateIPvVirtualDeviceGEVEventSink_3 swigDelegate3;
  private SwigDelegateIPvVirtualDeviceGEVEventSink_4 swigDelegate4;
  private SwigDelegateIPvVirtualDeviceGEVEventSink_5 swigDelegate5;
  private SwigDelegateIPvVirtualDeviceGEVEventSink_6 swigDelegate6;
  private SwigDelegateIPvVirtualDeviceGEVEventSink_7 swigDelegate7;

  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks; cMemoryOwn decides whether this
  /// wrapper deletes it later.
  /// </summary>
  internal IPvVirtualDeviceGEVEventSink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvVirtualDeviceGEVEventSink obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: the flag is cleared before Dispose, so
  /// Dispose drops the handle without deleting, and the old handle is returned. Throws when this
  /// wrapper never owned the object.
  /// </summary>
  internal static HandleRef swigRelease(IPvVirtualDeviceGEVEventSink obj) {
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

  ~IPvVirtualDeviceGEVEventSink() {
    // Runs on the finalizer thread, so native deletion can happen there too; the lock in
    // Dispose(bool) serialises it with explicit calls.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeated calls do nothing, and clearing the flag before the delete
  /// prevents a second delete of the same pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvVirtualDeviceGEVEventSink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void OnApplicationConnect(IPvVirtualDeviceGEV aDevice, string aIPAddress, ushort aPort, SWIGTYPE_p_PvAccessType aAccessType) {
    // If a subclass overrides this method, the call goes to the explicit entry point, so a base
    // call made from inside the override reaches the native implementation and not the override
    // again; otherwise the ordinary native entry is used.
    if (SwigDerivedClassHasMethod("OnApplicationConnect", swigMethodTypes0))
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnApplicationConnectSwigExplicitIPvVirtualDeviceGEVEventSink(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice), aIPAddress, aPort, SWIGTYPE_p_PvAccessType.getCPtr(aAccessType));
    else
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnApplicationConnect(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice), aIPAddress, aPort, SWIGTYPE_p_PvAccessType.getCPtr(aAccessType));
    // Any exception recorded by native code during the call is rethrown here as a managed
    // exception.
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnControlChannelStart(IPvVirtualDeviceGEV aDevice, string aMACAddress, string aIPAddress, string aMask, string aGateway, ushort aPort) {
    if (SwigDerivedClassHasMethod("OnControlChannelStart", swigMethodTypes1))
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnControlChannelStartSwigExplicitIPvVirtualDeviceGEVEventSink(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice), aMACAddress, aIPAddress, aMask, aGateway, aPort);
    else
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnControlChannelStart(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice), aMACAddress, aIPAddress, aMask, aGateway, aPort);
    if (eBUSDotNetEdgePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetEdgePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnApplicationDisconnect(IPvVirtualDeviceGEV aDevice) {
    if (SwigDerivedClassHasMethod("OnApplicationDisconnect", swigMethodTypes2))
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnApplicationDisconnectSwigExplicitIPvVirtualDeviceGEVEventSink(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice));
    else
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnApplicationDisconnect(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice));
  }

  public virtual void OnControlChannelStop(IPvVirtualDeviceGEV aDevice) {
    if (SwigDerivedClassHasMethod("OnControlChannelStop", swigMethodTypes3))
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnControlChannelStopSwigExplicitIPvVirtualDeviceGEVEventSink(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice));
    else
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnControlChannelStop(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice));
  }

  public virtual void OnDeviceResetFull(IPvVirtualDeviceGEV aDevice) {
    if (SwigDerivedClassHasMethod("OnDeviceResetFull", swigMethodTypes4))
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnDeviceResetFullSwigExplicitIPvVirtualDeviceGEVEventSink(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice));
    else
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnDeviceResetFull(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice));
  }

  public virtual void OnDeviceResetNetwork(IPvVirtualDeviceGEV aDevice) {
    if (SwigDerivedClassHasMethod("OnDeviceResetNetwork", swigMethodTypes5))
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnDeviceResetNetworkSwigExplicitIPvVirtualDeviceGEVEventSink(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice));
    else
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnDeviceResetNetwork(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice));
  }

  public virtual void OnCreateCustomRegisters(IPvVirtualDeviceGEV aDevice, IPvRegisterFactory aFactory) {
    if (SwigDerivedClassHasMethod("OnCreateCustomRegisters", swigMethodTypes6))
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnCreateCustomRegistersSwigExplicitIPvVirtualDeviceGEVEventSink(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice), IPvRegisterFactory.getCPtr(aFactory));
    else
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnCreateCustomRegisters(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice), IPvRegisterFactory.getCPtr(aFactory));
  }

  public virtual void OnCreateCustomGenApiFeatures(IPvVirtualDeviceGEV aDevice, IPvGenApiFactory aFactory) {
    if (SwigDerivedClassHasMethod("OnCreateCustomGenApiFeatures", swigMethodTypes7))
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnCreateCustomGenApiFeaturesSwigExplicitIPvVirtualDeviceGEVEventSink(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice), IPvGenApiFactory.getCPtr(aFactory));
    else
      eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_OnCreateCustomGenApiFeatures(swigCPtr, IPvVirtualDeviceGEV.getCPtr(aDevice), IPvGenApiFactory.getCPtr(aFactory));
  }

  /// <summary>
  /// Creates a new native sink owned by this wrapper; callbacks are connected only after the handle
  /// exists, because director_connect needs swigCPtr.
  /// </summary>
  public IPvVirtualDeviceGEVEventSink() : this(eBUSDotNetEdgePINVOKE.new_IPvVirtualDeviceGEVEventSink(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Every slot whose method is not overridden stays null, and native code receives that null
  /// delegate for it.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnApplicationConnect", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIPvVirtualDeviceGEVEventSink_0(SwigDirectorMethodOnApplicationConnect);
    if (SwigDerivedClassHasMethod("OnControlChannelStart", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIPvVirtualDeviceGEVEventSink_1(SwigDirectorMethodOnControlChannelStart);
    if (SwigDerivedClassHasMethod("OnApplicationDisconnect", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIPvVirtualDeviceGEVEventSink_2(SwigDirectorMethodOnApplicationDisconnect);
    if (SwigDerivedClassHasMethod("OnControlChannelStop", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIPvVirtualDeviceGEVEventSink_3(SwigDirectorMethodOnControlChannelStop);
    if (SwigDerivedClassHasMethod("OnDeviceResetFull", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIPvVirtualDeviceGEVEventSink_4(SwigDirectorMethodOnDeviceResetFull);
    if (SwigDerivedClassHasMethod("OnDeviceResetNetwork", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIPvVirtualDeviceGEVEventSink_5(SwigDirectorMethodOnDeviceResetNetwork);
    if (SwigDerivedClassHasMethod("OnCreateCustomRegisters", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIPvVirtualDeviceGEVEventSink_6(SwigDirectorMethodOnCreateCustomRegisters);
    if (SwigDerivedClassHasMethod("OnCreateCustomGenApiFeatures", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIPvVirtualDeviceGEVEventSink_7(SwigDirectorMethodOnCreateCustomGenApiFeatures);
    // Registers all eight slots in one call, in the fixed order 0 to 7 that matches the
    // swigMethodTypes arrays and the delegate types.
    eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVEventSink_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type for one with this name
  /// and exactly these parameter types. It returns true only for a virtual method declared in a
  /// subclass whose base definition is declared elsewhere, that is, a real override. For example, a
  /// subclass overriding OnApplicationDisconnect(IPvVirtualDeviceGEV) gives declaring type subclass
  /// and base declaring type IPvVirtualDeviceGEVEventSink, so true. On this class itself the result
  /// is false, and it is also false for a method hidden with `new`.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A same-named overload with a different parameter count is skipped and does not count as an
      // override.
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
      // GetBaseDefinition finds where the virtual slot was first declared; a differing declaring
      // type means this method overrides it.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IPvVirtualDeviceGEVEventSink)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// A zero device pointer becomes null. The device wrapper does not own its pointer, so disposing
  /// it leaves the native device alone. The access-type wrapper is created as owning, so it deletes
  /// its pointer when it is disposed or finalized.
  /// </summary>
  private void SwigDirectorMethodOnApplicationConnect(IntPtr aDevice, [MarshalAs(UnmanagedType.LPWStr)] string aIPAddress, ushort aPort, IntPtr aAccessType) {
    OnApplicationConnect((aDevice == IntPtr.Zero) ? null : new IPvVirtualDeviceGEV(aDevice, false), aIPAddress, aPort, new SWIGTYPE_p_PvAccessType(aAccessType, true));
  }

  private void SwigDirectorMethodOnControlChannelStart(IntPtr aDevice, [MarshalAs(UnmanagedType.LPWStr)] string aMACAddress, [MarshalAs(UnmanagedType.LPWStr)] string aIPAddress, [MarshalAs(UnmanagedType.LPWStr)] string aMask, [MarshalAs(UnmanagedType.LPWStr)] string aGateway, ushort aPort) {
    OnControlChannelStart((aDevice == IntPtr.Zero) ? null : new IPvVirtualDeviceGEV(aDevice, false), aMACAddress, aIPAddress, aMask, aGateway, aPort);
  }

  private void SwigDirectorMethodOnApplicationDisconnect(IntPtr aDevice) {
    OnApplicationDisconnect((aDevice == IntPtr.Zero) ? null : new IPvVirtualDeviceGEV(aDevice, false));
  }

  private void SwigDirectorMethodOnControlChannelStop(IntPtr aDevice) {
    OnControlChannelStop((aDevice == IntPtr.Zero) ? null : new IPvVirtualDeviceGEV(aDevice, false));
  }

  private void SwigDirectorMethodOnDeviceResetFull(IntPtr aDevice) {
    OnDeviceResetFull((aDevice == IntPtr.Zero) ? null : new IPvVirtualDeviceGEV(aDevice, false));
  }

  private void SwigDirectorMethodOnDeviceResetNetwork(IntPtr aDevice) {
    OnDeviceResetNetwork((aDevice == IntPtr.Zero) ? null : new IPvVirtualDeviceGEV(aDevice, false));
  }

  private void SwigDirectorMethodOnCreateCustomRegisters(IntPtr aDevice, IntPtr aFactory) {
    // The factory wrapper is non-owning and becomes null for a zero pointer, like the device.
    IPvRegisterFactory factoryCustomMarshaler = (aFactory == IntPtr.Zero) ? null : new IPvRegisterFactory(aFactory, false);
    OnCreateCustomRegisters((aDevice == IntPtr.Zero) ? null : new IPvVirtualDeviceGEV(aDevice, false), factoryCustomMarshaler);
  }

  private void SwigDirectorMethodOnCreateCustomGenApiFeatures(IntPtr aDevice, IntPtr aFactory) {
    IPvGenApiFactory factoryCustomMarshaler = (aFactory == IntPtr.Zero) ? null : new IPvGenApiFactory(aFactory, false);
    OnCreateCustomGenApiFeatures((aDevice == IntPtr.Zero) ? null : new IPvVirtualDeviceGEV(aDevice, false), factoryCustomMarshaler);
  }

  /// <summary>
  /// Exact parameter signatures used by SwigDerivedClassHasMethod; the index of each array matches
  /// the delegate field, delegate type and callback with the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(IPvVirtualDeviceGEV), typeof(string), typeof(ushort), typeof(SWIGTYPE_p_PvAccessType) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(IPvVirtualDeviceGEV), typeof(string), typeof(string), typeof(string), typeof(string), typeof(ushort) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(IPvVirtualDeviceGEV) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(IPvVirtualDeviceGEV) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(IPvVirtualDeviceGEV) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(IPvVirtualDeviceGEV) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(IPvVirtualDeviceGEV), typeof(IPvRegisterFactory) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(IPvVirtualDeviceGEV), typeof(IPvGenApiFactory) };
  /// <summary>
  /// Native callback signatures: objects arrive as raw pointers, and strings are marshalled as
  /// null-terminated UTF-16 (LPWStr).
  /// </summary>
  internal delegate void SwigDelegateIPvVirtualDeviceGEVEventSink_0(IntPtr aDevice, [MarshalAs(UnmanagedType.LPWStr)] string aIPAddress, ushort aPort, IntPtr aAccessType);
  internal delegate void SwigDelegateIPvVirtualDeviceGEVEventSink_1(IntPtr aDevice, [MarshalAs(UnmanagedType.LPWStr)] string aMACAddress, [MarshalAs(UnmanagedType.LPWStr)] string aIPAddress, [MarshalAs(UnmanagedType.LPWStr)] string aMask, [MarshalAs(UnmanagedType.LPWStr)] string aGateway, ushort aPort);
  internal delegate void SwigDelegateIPvVirtualDeviceGEVEventSink_2(IntPtr aDevice);
  internal delegate void SwigDelegateIPvVirtualDeviceGEVEventSink_3(IntPtr aDevice);
  internal delegate void SwigDelegateIPvVirtualDeviceGEVEventSink_4(IntPtr aDevice);
  internal delegate void SwigDelegateIPvVirtualDeviceGEVEventSink_5(IntPtr aDevice);
  internal delegate void SwigDelegateIPvVirtualDeviceGEVEventSink_6(IntPtr aDevice, IntPtr aFactory);
  internal delegate void SwigDelegateIPvVirtualDeviceGEVEventSink_7(IntPtr aDevice, IntPtr aFactory);
}
