/*
 * Connects errors, strings and object types from the native eBUSDotNetLibReceive64 library to
 * managed code. Static constructors of the nested helper classes pass managed delegates to native
 * registration functions, so native code can call back to build a managed string or to record an
 * exception for the current thread. Each exception callback stores its exception in
 * SWIGPendingException and nests whatever was already pending there as the inner exception.
 * SWIGPendingException.Set refuses a second exception while one is still pending on the same
 * thread, so each one has to be taken out with Retrieve before the next is set. The two factory
 * methods at the end ask a native object for its type and wrap its pointer in the matching managed
 * subclass.
 */
using System;
using System.Runtime.InteropServices;

internal partial class eBUSDotNetReceivePINVOKE {

  /// <summary>
  /// Holds the exception callbacks for native code and registers all of them from its static
  /// constructor, which runs once, before the type is first used.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Native code calls these with the message text, marshalled into a managed string, so the
    /// signatures must match the native callback types.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Each delegate is kept in a static field so it stays reachable for as long as native code
    /// holds its function pointer; a delegate passed only as a call argument could be collected,
    /// and native code would then call into freed memory.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The arguments are positional: the static constructor must pass the eleven delegates in
    /// exactly this order, or native code would raise the wrong exception type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="SWIGRegisterExceptionCallbacks_eBUSDotNetReceive")]
    public static extern void SWIGRegisterExceptionCallbacks_eBUSDotNetReceive(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate,
                                ExceptionDelegate indexOutOfRangeDelegate,
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate,
                                ExceptionDelegate overflowDelegate,
                                ExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The exported entry point differs from the C# method name in where "Argument" sits; C#
    /// callers use the method name, and the native lookup uses EntryPoint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_eBUSDotNetReceive")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_eBUSDotNetReceive(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Retrieve takes any exception already pending on this thread and nests it as the inner
    /// exception, so Set does not throw over the earlier one. Example: an IOException set first and
    /// an ArithmeticException set after leave a single ArithmeticException whose InnerException is
    /// the IOException. The other single-message callbacks below follow the same pattern.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new global::System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new global::System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new global::System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new global::System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new global::System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new global::System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new global::System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new global::System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new global::System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new global::System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException has a constructor taking message, paramName and inner exception, so the
    /// chaining works as in the callbacks above.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor that takes paramName, message and an inner
    /// exception together, so the earlier exception is dropped and only its Message survives in the
    /// text. Example: message "p is null" with a pending exception whose message is "boom" becomes
    /// "p is null Inner Exception: boom".
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // This constructor takes paramName first and message second, the reverse of the callback's
      // parameter order.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same approach as the null-argument callback: the earlier exception's message is appended to
    /// the text instead of being kept as the inner exception.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_eBUSDotNetReceive(
                                applicationDelegate,
                                arithmeticDelegate,
                                divideByZeroDelegate,
                                indexOutOfRangeDelegate,
                                invalidCastDelegate,
                                invalidOperationDelegate,
                                ioDelegate,
                                nullReferenceDelegate,
                                outOfMemoryDelegate,
                                overflowDelegate,
                                systemDelegate);

      SWIGRegisterExceptionCallbacksArgument_eBUSDotNetReceive(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Carries one exception per thread from a native callback back to managed code, along with a
  /// count of how many threads have one pending.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot. The null initializer runs on only one thread, but null is the
    /// default for every other thread too, so all threads start with nothing pending.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts pending exceptions across all threads and is changed only under exceptionsLock;
    /// Pending and Retrieve check it first, so they can skip the thread-local slot when no thread
    /// has anything pending.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static global::System.Object exceptionsLock = null;

    /// <summary>
    /// True only when the shared count is positive and this thread's own slot holds an exception;
    /// another thread's pending exception alone gives false.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// If this thread already has an exception pending, Set throws an ApplicationException
    /// describing the earlier one, with the new one as its inner exception. Nothing is stored in
    /// that case: the earlier exception stays pending and the count does not change.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when this thread has nothing pending. Otherwise it returns the exception,
    /// clears the slot and lowers the count, so a second call right after returns null.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }

    /// <summary>
    /// Creates the lock object before any Set or Retrieve can run, since both lock on it.
    /// </summary>
    static SWIGPendingException() {
      exceptionsLock = new global::System.Object();
    }
  }

  /// <summary>
  /// Lets native code turn a narrow C string into a managed string, through the delegate registered
  /// in the static constructor.
  /// </summary>
  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="SWIGRegisterStringCallback_eBUSDotNetReceive")]
    public static extern void SWIGRegisterStringCallback_eBUSDotNetReceive(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Marshalling turns the native string into a managed one on the way in, so the method only has
    /// to hand it back.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_eBUSDotNetReceive(stringDelegate);
    }
  }

  protected class SWIGWStringHelper {

    /// <summary>
    /// The returned string goes back to native code as a null-terminated UTF-16 string.
    /// </summary>
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SWIGWStringDelegate(global::System.IntPtr message);
    static SWIGWStringDelegate wstringDelegate = new SWIGWStringDelegate(CreateWString);

    [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="SWIGRegisterWStringCallback_eBUSDotNetReceive")]
    public static extern void SWIGRegisterWStringCallback_eBUSDotNetReceive(SWIGWStringDelegate wstringDelegate);

    /// <summary>
    /// PtrToStringUni reads UTF-16 characters up to the first null character; a zero pointer gives
    /// null.
    /// </summary>
    static string CreateWString([MarshalAs(UnmanagedType.LPWStr)]global::System.IntPtr cString) {
      return global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cString);
    }

    static SWIGWStringHelper() {
      SWIGRegisterWStringCallback_eBUSDotNetReceive(wstringDelegate);
    }
  }

  /// <summary>
  /// Wide-string version of the application-exception callback: the message arrives as UTF-16 and
  /// is chained like the narrow one.
  /// </summary>
  protected class SWIGWStringExceptionHelper {

    public delegate void SWIGWStringExceptionDelegate([MarshalAs(UnmanagedType.LPWStr)] string message);
    static SWIGWStringExceptionDelegate applicationExceptionDelegate = new SWIGWStringExceptionDelegate(SetPendingApplicationExceptionW);

    [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="SWIGRegisterWStringExceptionCallback_eBUSDotNetReceive")]
    public static extern void SWIGRegisterWStringExceptionCallback_eBUSDotNetReceive(SWIGWStringExceptionDelegate applicationExceptionDelegate);

    static void SetPendingApplicationExceptionW(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }

    static SWIGWStringExceptionHelper() {
      SWIGRegisterWStringExceptionCallback_eBUSDotNetReceive(applicationExceptionDelegate);
    }
  }

  /// <summary>
  /// A zero native pointer becomes null rather than a wrapper around nothing.
  /// </summary>
  public static PvDevice PvDeviceInstantiateConcreteObject(global::System.IntPtr cPtr, bool owner) {
    if (cPtr == global::System.IntPtr.Zero) return null;
    // No managed object exists yet, so the HandleRef carries a null wrapper. GEV and U3V type
    // codes pick those subclasses, any other code falls back to the base PvDevice, and owner
    // passes unchanged to the wrapper's constructor.
    switch ((PvDeviceType)PvDevice_GetType(new HandleRef(null, cPtr))) {
      case PvDeviceType.PvDeviceTypeGEV:
        return new PvDeviceGEV(cPtr, owner);
      case PvDeviceType.PvDeviceTypeU3V:
        return new PvDeviceU3V(cPtr, owner);
      default:
        return new PvDevice(cPtr, owner);
    }
  }

  /// <summary>
  /// Same selection as for devices, with RTP as a third subclass; any unlisted type code gives a
  /// plain PvStream.
  /// </summary>
  public static PvStream PvStreamInstantiateConcreteObject(global::System.IntPtr cPtr, bool owner) {
    if (cPtr == global::System.IntPtr.Zero) return null;
    switch ((PvStreamType)PvStream_GetType(new HandleRef(null, cPtr))) {
      case PvStreamType.PvStreamTypeGEV:
        return new PvStreamGEV(cPtr, owner);
      case PvStreamType.PvStreamTypeU3V:
        return new PvStreamU3V(cPtr, owner);
      case PvStreamType.PvStreamTypeRTP:
        return new PvStreamRTP(cPtr, owner);
      default:
        return new PvStream(cPtr, owner);
    }
  }
}
