/*
 * Lets managed code receive serial-port echo callbacks by subclassing and overriding
 * OnTransmitted, OnRead or OnReadComplete. Construction creates and owns the native object. It
 * then wraps each method a subclass overrides in a delegate and hands these to the native object,
 * passing null for methods that are not overridden. Native callbacks arrive through the private
 * SwigDirectorMethod entries, which convert the int port and IntPtr bytes back to managed types
 * and call the virtual method. The base virtual methods forward to the native implementation.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceSerialPortEchoSink : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvDeviceSerialPortEchoSink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeviceSerialPortEchoSink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvDeviceSerialPortEchoSink obj) {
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

  ~PvDeviceSerialPortEchoSink() {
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
          eBUSDotNetReceivePINVOKE.delete_PvDeviceSerialPortEchoSink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Callback shapes seen by the native side: the port crosses as int, the bytes as IntPtr, and
    /// the device ID is marshaled as a UTF-16 string (LPWStr).
    /// </summary>
    internal delegate void SwigDelegatePvDeviceSerialPortEchoSink_0([MarshalAs(UnmanagedType.LPWStr)] string aDeviceID, int aPort, IntPtr aBytes, uint aByteCount, ulong aTimestamp);
  /// <summary>
  /// The delegates are held in fields so each one stays reachable as long as this instance does
  /// after being passed to the native connect call.
  /// </summary>
  private SwigDelegatePvDeviceSerialPortEchoSink_0 swigDelegate0;

    internal delegate void SwigDelegatePvDeviceSerialPortEchoSink_1([MarshalAs(UnmanagedType.LPWStr)] string aDeviceID, int aPort, IntPtr aBytes, uint aByteCount, ulong aTimestamp);
  private SwigDelegatePvDeviceSerialPortEchoSink_1 swigDelegate1;

    internal delegate void SwigDelegatePvDeviceSerialPortEchoSink_2([MarshalAs(UnmanagedType.LPWStr)] string aDeviceID, int aPort, ulong aTimestamp);
  private SwigDelegatePvDeviceSerialPortEchoSink_2 swigDelegate2;
  /// <summary>
  /// These parameter lists match the public virtual methods, using PvDeviceSerial and byte* rather
  /// than the delegates' int and IntPtr. SwigDerivedClassHasMethod compares them type by type to
  /// detect overrides.
  /// </summary>
  private static unsafe Type[] swigMethodTypes0 = new Type[] { typeof(string), typeof(PvDeviceSerial), typeof(byte *), typeof(uint), typeof(ulong) };
  private static unsafe Type[] swigMethodTypes1 = new Type[] { typeof(string), typeof(PvDeviceSerial), typeof(byte *), typeof(uint), typeof(ulong) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string), typeof(PvDeviceSerial), typeof(ulong) };

  /// <summary>
  /// The base constructor call creates the native object first, because SwigDirectorConnect passes
  /// its handle to the native connect call.
  /// </summary>
  public PvDeviceSerialPortEchoSink() : this(eBUSDotNetReceivePINVOKE.new_PvDeviceSerialPortEchoSink(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// If a subclass overrides this method, the native object is connected to that override. In that
  /// case the base implementation calls the separate explicit entry point; otherwise it calls the
  /// plain one. The reflection check runs again on every call.
  /// </summary>
  public unsafe virtual void OnTransmitted(string aDeviceID, PvDeviceSerial aPort, byte *aBytes, uint aByteCount, ulong aTimestamp) {
    if (SwigDerivedClassHasMethod("OnTransmitted", swigMethodTypes0)) eBUSDotNetReceivePINVOKE.PvDeviceSerialPortEchoSink_OnTransmittedSwigExplicitPvDeviceSerialPortEchoSink(swigCPtr, aDeviceID, (int)aPort, (IntPtr) aBytes, aByteCount, aTimestamp); else eBUSDotNetReceivePINVOKE.PvDeviceSerialPortEchoSink_OnTransmitted(swigCPtr, aDeviceID, (int)aPort, (IntPtr) aBytes, aByteCount, aTimestamp);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
  }

  public unsafe virtual void OnRead(string aDeviceID, PvDeviceSerial aPort, byte *aBytes, uint aByteCount, ulong aTimestamp) {
    if (SwigDerivedClassHasMethod("OnRead", swigMethodTypes1)) eBUSDotNetReceivePINVOKE.PvDeviceSerialPortEchoSink_OnReadSwigExplicitPvDeviceSerialPortEchoSink(swigCPtr, aDeviceID, (int)aPort, (IntPtr) aBytes, aByteCount, aTimestamp); else eBUSDotNetReceivePINVOKE.PvDeviceSerialPortEchoSink_OnRead(swigCPtr, aDeviceID, (int)aPort, (IntPtr) aBytes, aByteCount, aTimestamp);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void OnReadComplete(string aDeviceID, PvDeviceSerial aPort, ulong aTimestamp) {
    if (SwigDerivedClassHasMethod("OnReadComplete", swigMethodTypes2)) eBUSDotNetReceivePINVOKE.PvDeviceSerialPortEchoSink_OnReadCompleteSwigExplicitPvDeviceSerialPortEchoSink(swigCPtr, aDeviceID, (int)aPort, aTimestamp); else eBUSDotNetReceivePINVOKE.PvDeviceSerialPortEchoSink_OnReadComplete(swigCPtr, aDeviceID, (int)aPort, aTimestamp);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only overridden methods get a delegate. Example: a subclass that overrides only OnRead creates
  /// swigDelegate1 and passes null for swigDelegate0 and swigDelegate2.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnTransmitted", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePvDeviceSerialPortEchoSink_0(SwigDirectorMethodOnTransmitted);
    if (SwigDerivedClassHasMethod("OnRead", swigMethodTypes1))
      swigDelegate1 = new SwigDelegatePvDeviceSerialPortEchoSink_1(SwigDirectorMethodOnRead);
    if (SwigDerivedClassHasMethod("OnReadComplete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegatePvDeviceSerialPortEchoSink_2(SwigDirectorMethodOnReadComplete);
    eBUSDotNetReceivePINVOKE.PvDeviceSerialPortEchoSink_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Scans the runtime type's public and non-public instance methods for one named methodName whose
  /// parameter types match methodTypes exactly and in order. It returns true only for a real
  /// override. Example: for MySink : PvDeviceSerialPortEchoSink overriding OnRead, the method is
  /// declared in MySink and its base definition in PvDeviceSerialPortEchoSink, so the result is
  /// true. On a plain PvDeviceSerialPortEchoSink the declaring type is not a subclass of itself, so
  /// the result is false.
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
      // A method declared new virtual starts its own slot, so its base definition is itself and
      // the two declaring types match, which rejects it.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(PvDeviceSerialPortEchoSink)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from the native side. It turns the IntPtr back into a byte pointer and the int back
  /// into PvDeviceSerial, then calls the virtual method so the subclass override runs.
  /// </summary>
  private unsafe void SwigDirectorMethodOnTransmitted([MarshalAs(UnmanagedType.LPWStr)] string aDeviceID, int aPort, IntPtr aBytes, uint aByteCount, ulong aTimestamp) {
    byte *arg2 = (byte *) aBytes;
    OnTransmitted(aDeviceID, (PvDeviceSerial)aPort, arg2, aByteCount, aTimestamp);
  }

  private unsafe void SwigDirectorMethodOnRead([MarshalAs(UnmanagedType.LPWStr)] string aDeviceID, int aPort, IntPtr aBytes, uint aByteCount, ulong aTimestamp) {
    byte *arg2 = (byte *) aBytes;
    OnRead(aDeviceID, (PvDeviceSerial)aPort, arg2, aByteCount, aTimestamp);
  }

  /// <summary>
  /// Same conversion for the port as the other callbacks, with no byte buffer involved.
  /// </summary>
  private void SwigDirectorMethodOnReadComplete([MarshalAs(UnmanagedType.LPWStr)] string aDeviceID, int aPort, ulong aTimestamp) {
    OnReadComplete(aDeviceID, (PvDeviceSerial)aPort, aTimestamp);
  }

}
