/*
 * Lets managed code act as a native register event sink: a subclass overrides PreRead, PostRead,
 * PreWrite, PostWrite or Persist, and native code calls back into those overrides. The public
 * constructor first creates the native sink. It then registers, through director_connect, one
 * delegate for each of these methods that the runtime type overrides, and null for the rest. Each
 * delegate targets a private trampoline that wraps the raw native pointers in non-owning managed
 * objects and calls the virtual method. Calling a public method directly picks one of two native
 * entry points, depending on whether it is overridden.
 */
using System;

public class IPvRegisterEventSink : IPvRegisterEventSinkSwigInterface, IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native sink; the public constructor sets it.
  /// </summary>
  protected bool swigCMemOwn;

  internal IPvRegisterEventSink(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPvRegisterEventSink obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same hand-over as in the other wrappers. Only an owning wrapper can release, and afterwards it
  /// holds a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(IPvRegisterEventSink obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose() was never called, and deletes a still-owned native sink on the
  /// finalizer thread.
  /// </summary>
  ~IPvRegisterEventSink() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native sink at most once. The flag is cleared before the delete and the handle is
  /// zeroed, so a second call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvRegisterEventSink(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hidden from editors. It converts this sink's native pointer for the interface type, and the
  /// AddRegister, AddRegisterAuto and AddByteArray overloads of IPvRegisterFactory send that
  /// pointer to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  global::System.Runtime.InteropServices.HandleRef IPvRegisterEventSinkSwigInterface.GetInterfaceCPtr() {
    return new global::System.Runtime.InteropServices.HandleRef(this, eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_IPvRegisterEventSinkSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public virtual PvResult PreRead(IPvRegister aRegister) {
    // When the runtime type overrides PreRead, a base.PreRead call from that override arrives here
    // and takes the explicit native entry; otherwise the ordinary entry is used. The reflection
    // check runs on every call.
    PvResult ret = new PvResult((SwigDerivedClassHasMethod("PreRead", swigMethodTypes0) ? eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_PreReadSwigExplicitIPvRegisterEventSink(swigCPtr, IPvRegister.getCPtr(aRegister)) : eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_PreRead(swigCPtr, IPvRegister.getCPtr(aRegister))), true);
    return ret;
  }

  public virtual void PostRead(IPvRegister aRegister) {
    // Same choice as PreRead; with no result to return, the native call is made directly.
    if (SwigDerivedClassHasMethod("PostRead", swigMethodTypes1))
      eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_PostReadSwigExplicitIPvRegisterEventSink(swigCPtr, IPvRegister.getCPtr(aRegister));
    else
      eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_PostRead(swigCPtr, IPvRegister.getCPtr(aRegister));
  }

  public virtual PvResult PreWrite(IPvRegister aRegister) {
    // Same override test and entry-point choice as PreRead, for the write path.
    PvResult ret = new PvResult((SwigDerivedClassHasMethod("PreWrite", swigMethodTypes2) ? eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_PreWriteSwigExplicitIPvRegisterEventSink(swigCPtr, IPvRegister.getCPtr(aRegister)) : eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_PreWrite(swigCPtr, IPvRegister.getCPtr(aRegister))), true);
    return ret;
  }

  public virtual void PostWrite(IPvRegister aRegister) {
    if (SwigDerivedClassHasMethod("PostWrite", swigMethodTypes3))
      eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_PostWriteSwigExplicitIPvRegisterEventSink(swigCPtr, IPvRegister.getCPtr(aRegister));
    else
      eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_PostWrite(swigCPtr, IPvRegister.getCPtr(aRegister));
  }

  public virtual PvResult Persist(IPvRegister aRegister, IPvRegisterStore aStore) {
    // Passes both the register and the store pointer; null arguments become zero handles through
    // their getCPtr methods.
    PvResult ret = new PvResult((SwigDerivedClassHasMethod("Persist", swigMethodTypes4) ? eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_PersistSwigExplicitIPvRegisterEventSink(swigCPtr, IPvRegister.getCPtr(aRegister), IPvRegisterStore.getCPtr(aStore)) : eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_Persist(swigCPtr, IPvRegister.getCPtr(aRegister), IPvRegisterStore.getCPtr(aStore))), true);
    return ret;
  }

  /// <summary>
  /// The new wrapper owns the native sink it creates. Connecting must come after this constructor
  /// chain, because director_connect needs the swigCPtr it sets.
  /// </summary>
  public IPvRegisterEventSink() : this(eBUSDotNetEdgePINVOKE.new_IPvRegisterEventSink(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate stays null when its method is not overridden, and is passed to native code as
    // null.
    if (SwigDerivedClassHasMethod("PreRead", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIPvRegisterEventSink_0(SwigDirectorMethodPreRead);
    if (SwigDerivedClassHasMethod("PostRead", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIPvRegisterEventSink_1(SwigDirectorMethodPostRead);
    if (SwigDerivedClassHasMethod("PreWrite", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIPvRegisterEventSink_2(SwigDirectorMethodPreWrite);
    if (SwigDerivedClassHasMethod("PostWrite", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIPvRegisterEventSink_3(SwigDirectorMethodPostWrite);
    if (SwigDerivedClassHasMethod("Persist", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIPvRegisterEventSink_4(SwigDirectorMethodPersist);
    // The delegates live in fields so they stay reachable as long as this wrapper does. A delegate
    // collected while native code still held its function pointer could not be called back.
    eBUSDotNetEdgePINVOKE.IPvRegisterEventSink_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Scans every instance method of the runtime type, public and non-public, inherited ones
    // included.
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Name and exact parameter types must both match, so an overload with other parameters is
      // skipped.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // Only a true override counts. Take class MySink : IPvRegisterEventSink overriding
      // PreRead(IPvRegister): the method's declaring type is MySink and its base definition's is
      // IPvRegisterEventSink, so the result is true. This class's own PreRead fails IsSubclassOf.
      // A new virtual PreRead is its own base definition. Both of those give false.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IPvRegisterEventSink)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private global::System.IntPtr SwigDirectorMethodPreRead(global::System.IntPtr aRegister) {
    // A zero pointer becomes null. Otherwise a new non-owning wrapper is made, so disposing it
    // never deletes the native register, and each callback gets a different wrapper object.
    IPvRegister vaRegister = aRegister == global::System.IntPtr.Zero ? null : new IPvRegister(aRegister, false);
    // The handle of the managed PvResult goes back to native code as the return value.
    return PvResult.getCPtr(PreRead(vaRegister)).Handle;
  }

  private void SwigDirectorMethodPostRead(global::System.IntPtr aRegister) {
    IPvRegister vaRegister = aRegister == global::System.IntPtr.Zero ? null : new IPvRegister(aRegister, false);
    PostRead(vaRegister);
  }

  private global::System.IntPtr SwigDirectorMethodPreWrite(global::System.IntPtr aRegister) {
    IPvRegister vaRegister = aRegister == global::System.IntPtr.Zero ? null : new IPvRegister(aRegister, false);
    return PvResult.getCPtr(PreWrite(vaRegister)).Handle;
  }

  private void SwigDirectorMethodPostWrite(global::System.IntPtr aRegister) {
    IPvRegister vaRegister = aRegister == global::System.IntPtr.Zero ? null : new IPvRegister(aRegister, false);
    PostWrite(vaRegister);
  }

  private global::System.IntPtr SwigDirectorMethodPersist(global::System.IntPtr aRegister, global::System.IntPtr aStore) {
    IPvRegister vaRegister = aRegister == global::System.IntPtr.Zero ? null : new IPvRegister(aRegister, false);
    // The store is wrapped the same non-owning way, with null for a zero pointer.
    IPvRegisterStore vaStore = aStore == global::System.IntPtr.Zero ? null : new IPvRegisterStore(aStore, false);
    return PvResult.getCPtr(Persist(vaRegister, vaStore)).Handle;
  }

  private SwigDelegateIPvRegisterEventSink_0 swigDelegate0;
  private SwigDelegateIPvRegisterEventSink_1 swigDelegate1;
  private SwigDelegateIPvRegisterEventSink_2 swigDelegate2;
  private SwigDelegateIPvRegisterEventSink_3 swigDelegate3;
  private SwigDelegateIPvRegisterEventSink_4 swigDelegate4;

  /// <summary>
  /// Parameter lists for the five overridable methods, matched exactly by type; each index pairs
  /// with the delegate and trampoline of the same number.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(IPvRegister) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(IPvRegister) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(IPvRegister) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(IPvRegister) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(IPvRegister), typeof(IPvRegisterStore) };
  /// <summary>
  /// Delegate shapes native code calls: raw pointers in, and a PvResult pointer out for the three
  /// methods that return one.
  /// </summary>
  internal delegate global::System.IntPtr SwigDelegateIPvRegisterEventSink_0(global::System.IntPtr aRegister);
  internal delegate void SwigDelegateIPvRegisterEventSink_1(global::System.IntPtr aRegister);
  internal delegate global::System.IntPtr SwigDelegateIPvRegisterEventSink_2(global::System.IntPtr aRegister);
  internal delegate void SwigDelegateIPvRegisterEventSink_3(global::System.IntPtr aRegister);
  internal delegate global::System.IntPtr SwigDelegateIPvRegisterEventSink_4(global::System.IntPtr aRegister, global::System.IntPtr aStore);
}
