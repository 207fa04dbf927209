/*
 * Declares the native entry points behind the managed wrappers, plus the callbacks that native
 * code uses to raise managed exceptions and build managed strings. Wrappers pass their HandleRef
 * as the first argument and wrap returned pointers themselves, as IPvSoftDeviceGEV does with an
 * owned PvResult. The first use of any member runs the static initializers, which register both
 * callback sets before any entry point is called. An exception reported by native code waits per
 * thread in SWIGPendingException until Retrieve takes it; none of these declarations throws it by
 * itself.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Internal, so only this assembly can reach the raw entry points. Each DllImport names the same
/// native library and gives an explicit EntryPoint, so the exported symbol is fixed separately from
/// the C# name. For example, IPvSoftDeviceGEV_AddStream binds to CSharp_IPvSoftDeviceGEV_AddStream.
/// </summary>
internal class eBUSDotNetEdgePINVOKE {

  /// <summary>
  /// Creating this instance forces SWIGExceptionHelper's static constructor, which registers the
  /// exception callbacks. The instance is never used again; its construction is what triggers the
  /// registration.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Same mechanism for the string callback. Static field initializers run in textual order, so the
  /// exception callbacks are registered before the string callback.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Turns native error reports into managed exceptions. Each static delegate targets one
  /// SetPending method, and passing it to the native library gives native code a function pointer
  /// to it. The static fields keep the delegates reachable for the whole process. If one were
  /// collected, the pointer native code holds would call into freed memory.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Shape of the callbacks for the eleven exception types that take only a message.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    /// <summary>
    /// Shape for the three argument exceptions, which also receive the name of the offending
    /// parameter.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// These fields go to the registration call in the order they are declared here. Native code
    /// tells the callbacks apart only by position, so moving one in the call changes which
    /// exception type a native error becomes.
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
    /// <summary>
    /// Eleventh and last slot of the first registration call. Its parameter there is named
    /// systemExceptionDelegate, which does not matter, because binding is by position.
    /// </summary>
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The argument family goes through a separate registration call, because its delegate type has
    /// a different signature.
    /// </summary>
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Takes eleven delegates, and the runtime marshals each one as an unmanaged function pointer
    /// that stays valid only while the delegate object is alive. The delegate types declare no
    /// CharSet, so the message strings native code passes into these callbacks use the default ANSI
    /// marshaling for delegates.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="SWIGRegisterExceptionCallbacks_eBUSDotNetEdge")]
    public static extern void SWIGRegisterExceptionCallbacks_eBUSDotNetEdge(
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
    /// The C# name differs from the export: EntryPoint says SWIGRegisterExceptionArgumentCallbacks_
    /// while the method is called SWIGRegisterExceptionCallbacksArgument_. Without the explicit
    /// EntryPoint the runtime would search for the C# name and throw EntryPointNotFoundException on
    /// the first call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_eBUSDotNetEdge")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_eBUSDotNetEdge(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Each SetPending method calls Retrieve before Set. An exception already pending on this
    /// thread therefore becomes the InnerException of the new one, instead of making Set throw its
    /// FATAL error. Example: native code reports an IO failure, then an application error before
    /// anything retrieves the first. The slot ends up holding an ApplicationException whose
    /// InnerException is the IOException. With nothing pending, Retrieve returns null and the new
    /// exception has no inner one.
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
    /// <summary>
    /// IOException is the one type in this set taken from System.IO rather than System; its
    /// message-and-inner constructor is used the same way as the others.
    /// </summary>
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
    /// <summary>
    /// The catch-all SystemException slot. Which native errors land here rather than in a specific
    /// type is decided on the native side.
    /// </summary>
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new global::System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException has a constructor taking message, parameter name and inner exception, so
    /// the chain stays intact here, unlike the two methods below.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException is built with its (paramName, message) constructor, which has no slot
    /// for an inner exception, so a pending exception survives only as text. Example: message
    /// "value missing" with a pending exception whose Message is "read failed" becomes "value
    /// missing Inner Exception: read failed". That constructor takes the name first and the message
    /// second, the reverse of this method's own parameters.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same folding for ArgumentOutOfRangeException. Retrieve still empties the slot and lowers the
    /// counter, so the earlier exception keeps only its message; its type and stack trace are
    /// dropped.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, the first time the helper type is touched, which happens through the
    /// swigExceptionHelper initializer of the outer class. Both registrations happen here, so
    /// native code holds all fourteen callbacks before any entry point can be called through
    /// eBUSDotNetEdgePINVOKE.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_eBUSDotNetEdge(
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

      // The three argument callbacks go through the export bound above under the differing name.
      SWIGRegisterExceptionCallbacksArgument_eBUSDotNetEdge(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Per-thread slot for one exception reported by native code, plus a process-wide count of
  /// threads that hold one. Set fills the slot, Retrieve empties it and Pending tests it. The slot
  /// is ThreadStatic, so an exception reported on one thread is never visible on another.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives every thread its own copy. A field initializer on such a field runs only
    /// on the thread that initializes the class. Here it assigns null, which equals the default, so
    /// every thread starts with nothing pending.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Shared by all threads and changed only under exceptionsLock. It lets Pending and Retrieve
    /// skip the thread-local read when no thread has anything pending.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Assigned in the static constructor below. It exists before Set or Retrieve can run, because
    /// the first access to this type runs that constructor.
    /// </summary>
    private static global::System.Object exceptionsLock = null;

    /// <summary>
    /// True only when the shared count is positive and this thread's own slot is set. A positive
    /// count alone may belong to another thread, so the slot check is what makes the answer
    /// specific to this thread.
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
    /// Allows one pending exception per thread. If the slot is already full, it throws an
    /// ApplicationException whose message includes the earlier exception and whose InnerException
    /// is e. The earlier exception stays in the slot and the count does not change.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The increment is done under the lock because other threads may change the count at the
      // same moment. ++ on a shared int is a read, an add and a write, and without the lock one
      // thread's update could be lost.
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns this thread's pending exception and clears the slot, or returns null when nothing is
    /// pending; a call with nothing pending changes nothing. The SetPending callbacks use it to
    /// pick up a previous exception as the inner one.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // The shared count is tested first, so when no thread has anything pending the thread-local
      // slot is not read at all.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // The slot is cleared before the decrement, so this thread can accept its next Set even
          // while the decrement waits for the lock.
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }

    /// <summary>
    /// Creates the lock object before the first Set, Retrieve or Pending on this type can run.
    /// </summary>
    static SWIGPendingException() {
      exceptionsLock = new global::System.Object();
    }
  }

  /// <summary>
  /// Registers one callback that native code uses to turn native text into a managed string.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// The delegate declares no CharSet, so its string parameter and return value are marshaled as
    /// ANSI text. The entry points below instead ask for UTF-16 with LPWStr.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field, so the delegate, and with it the function pointer given to native
    /// code, lives as long as the process.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="SWIGRegisterStringCallback_eBUSDotNetEdge")]
    public static extern void SWIGRegisterStringCallback_eBUSDotNetEdge(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged; the conversion is done by the marshaler. It copies the
    /// native characters into a new managed string on the way in and marshals the returned value
    /// back out. A null native pointer arrives as null and goes back as null.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Registers the delegate once, on first use of the helper, which the swigStringHelper
    /// initializer of the outer class triggers.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_eBUSDotNetEdge(stringDelegate);
    }
  }


  /// <summary>
  /// Though empty, an explicit static constructor removes the beforefieldinit flag. The two static
  /// field initializers above therefore run exactly at the first access to this class, such as a
  /// wrapper's first native call. Without it, the runtime could run them later than a call to a
  /// static extern method, and native code could be entered before the callbacks are registered.
  /// </summary>
  static eBUSDotNetEdgePINVOKE() {
  }

  /// <summary>
  /// Takes and returns bare IntPtr values instead of HandleRef, because the IPvSoftDeviceGEV
  /// constructor calls it before its own handle exists. It turns the pointer to the derived native
  /// object into the pointer to its base part. The two can differ by an offset, which is why the
  /// derived and base wrappers keep separate handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSoftDeviceGEV_SWIGUpcast")]
  public static extern global::System.IntPtr IPvSoftDeviceGEV_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// IPvSoftDeviceGEV.Dispose calls this only while it owns the native object. It clears the owner
  /// flag first and zeroes its handle afterwards, so one wrapper reaches this entry at most once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvSoftDeviceGEV")]
  public static extern void delete_IPvSoftDeviceGEV(HandleRef jarg1);

  /// <summary>
  /// Both arguments are HandleRefs, which keep the device wrapper and the source's holder reachable
  /// until the call returns. IPvSoftDeviceGEV.AddStream sends a zero handle for a null source and
  /// wraps the returned pointer in a PvResult that owns it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSoftDeviceGEV_AddStream")]
  public static extern global::System.IntPtr IPvSoftDeviceGEV_AddStream(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The bool has no MarshalAs, so it is passed as a 4-byte Win32 BOOL: false as 0, true as 1. The
  /// same default applies to every bool parameter and bool return value in this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSoftDeviceGEV_SetTCPTransportEnabled")]
  public static extern global::System.IntPtr IPvSoftDeviceGEV_SetTCPTransportEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Same shape as SetTCPTransportEnabled: handle, 4-byte BOOL, and a result pointer that
  /// IPvSoftDeviceGEV wraps as an owned PvResult.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSoftDeviceGEV_SetRTPProtocolEnabled")]
  public static extern global::System.IntPtr IPvSoftDeviceGEV_SetRTPProtocolEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Last of the IPvSoftDeviceGEV toggles. PvSoftDeviceGEV has its own export for the same
  /// operation at the end of this class, so the two wrapper classes do not share an entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSoftDeviceGEV_SetGenDCEnabled")]
  public static extern global::System.IntPtr IPvSoftDeviceGEV_SetGenDCEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Called only from IActionHandler.Dispose, under the wrapper's lock and only while swigCMemOwn
  /// is true. swigRelease clears that flag first, so an object whose ownership was handed on is not
  /// deleted here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IActionHandler")]
  public static extern void delete_IActionHandler(HandleRef jarg1);

  /// <summary>
  /// The native implementation behind IActionHandler.OnActionCommand. A subclass that overrides
  /// OnActionCommand is reached from native code through the delegate instead, and comes here only
  /// by calling base.OnActionCommand. The command goes through getCPtr, so a null command is passed
  /// as a zero handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IActionHandler_OnActionCommand")]
  public static extern void IActionHandler_OnActionCommand(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Creates the native handler. The IActionHandler constructor wraps the pointer with ownership
  /// set to true and then connects the delegate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_IActionHandler")]
  public static extern global::System.IntPtr new_IActionHandler();

  /// <summary>
  /// Gives native code the delegate for OnActionCommand, or null when no subclass overrides it,
  /// because SwigDirectorConnect creates the delegate only after the reflection check succeeds.
  /// Native code keeps the function pointer after this call returns. IActionHandler holds the
  /// delegate in swigDelegate0, so it lives as long as the wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IActionHandler_director_connect")]
  public static extern void IActionHandler_director_connect(HandleRef jarg1, IActionHandler.SwigDelegateIActionHandler_0 delegate0);

  /// <summary>
  /// Deletes a native user-set notifier. Like every delete_ entry it takes the wrapper's HandleRef
  /// and returns nothing, so no outcome comes back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvUserSetNotify")]
  public static extern void delete_IPvUserSetNotify(HandleRef jarg1);

  /// <summary>
  /// An int and a uint follow the handle. Unlike IActionHandler_OnActionCommand this returns an
  /// IntPtr, so the managed caller receives something back from the native implementation.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvUserSetNotify_UserSetStateNotify")]
  public static extern global::System.IntPtr IPvUserSetNotify_UserSetStateNotify(HandleRef jarg1, int jarg2, uint jarg3);

  /// <summary>
  /// Creates the native notifier with no arguments; the pointer returned is what the managed
  /// wrapper holds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_IPvUserSetNotify")]
  public static extern global::System.IntPtr new_IPvUserSetNotify();

  /// <summary>
  /// Expects the delegate type nested in IPvUserSetNotify, so renaming or moving that type breaks
  /// this declaration at compile time. The delegate passed must stay referenced for as long as
  /// native code may call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvUserSetNotify_director_connect")]
  public static extern void IPvUserSetNotify_director_connect(HandleRef jarg1, IPvUserSetNotify.SwigDelegateIPvUserSetNotify_0 delegate0);

  /// <summary>
  /// Upcast for the acquisition-start trigger selector: a raw pointer in, the pointer to its base
  /// part out, for use while its wrapper is still being built.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorAcquisitionStart_SWIGUpcast")]
  public static extern global::System.IntPtr PvTriggerSelectorAcquisitionStart_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native selector. The HandleRef keeps the wrapper alive until the deletion returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_PvTriggerSelectorAcquisitionStart")]
  public static extern void delete_PvTriggerSelectorAcquisitionStart(HandleRef jarg1);

  /// <summary>
  /// Two constructors: _SWIG_0 passes a string and _SWIG_1 passes none. LPWStr gives native code a
  /// null-terminated UTF-16 view of the managed string that is valid only during the call, so
  /// native code must copy the text if it keeps it. A null string is passed as a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvTriggerSelectorAcquisitionStart__SWIG_0")]
  public static extern global::System.IntPtr new_PvTriggerSelectorAcquisitionStart__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  /// <summary>
  /// The no-argument form. What name the native object gets in this case is up to the native
  /// constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvTriggerSelectorAcquisitionStart__SWIG_1")]
  public static extern global::System.IntPtr new_PvTriggerSelectorAcquisitionStart__SWIG_1();

  /// <summary>
  /// Start passes a uint. Start, Stop and FireTrigger for this selector all return void, so the
  /// caller gets no result to check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorAcquisitionStart_Start")]
  public static extern void PvTriggerSelectorAcquisitionStart_Start(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Declared for the acquisition-start selector. The line-start selector below declares Rearm
  /// instead of Stop, and the frame-start selector declares neither Start nor Stop.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorAcquisitionStart_Stop")]
  public static extern void PvTriggerSelectorAcquisitionStart_Stop(HandleRef jarg1);

  /// <summary>
  /// Fires with nothing but the handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorAcquisitionStart_FireTrigger")]
  public static extern void PvTriggerSelectorAcquisitionStart_FireTrigger(HandleRef jarg1);

  /// <summary>
  /// Deletes a native register factory; the entries below add registers and byte arrays to it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvRegisterFactory")]
  public static extern void delete_IPvRegisterFactory(HandleRef jarg1);

  /// <summary>
  /// Three overloads. _SWIG_0 passes a name, two uints, an int and two handles; _SWIG_1 drops the
  /// last handle and _SWIG_2 drops both. The export is chosen by how many optional arguments the
  /// managed caller supplies, so a signature change must be mirrored across all three.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterFactory_AddRegister__SWIG_0")]
  public static extern global::System.IntPtr IPvRegisterFactory_AddRegister__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, uint jarg3, uint jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// Same leading arguments as _SWIG_0, without the final handle. A zero HandleRef in the remaining
  /// handle slot reaches native code as a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterFactory_AddRegister__SWIG_1")]
  public static extern global::System.IntPtr IPvRegisterFactory_AddRegister__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, uint jarg3, uint jarg4, int jarg5, HandleRef jarg6);

  /// <summary>
  /// The shortest form: a name, two uints and an int, with no handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterFactory_AddRegister__SWIG_2")]
  public static extern global::System.IntPtr IPvRegisterFactory_AddRegister__SWIG_2(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, uint jarg3, uint jarg4, int jarg5);

  /// <summary>
  /// Like AddRegister, except that the third argument is out uint: native code writes that value
  /// into the caller's variable instead of receiving one. The marshaler passes a pointer to the
  /// variable, so C# needs no initial value for it. What the caller sees is whatever native code
  /// wrote, whatever the returned result says.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterFactory_AddRegisterAuto__SWIG_0")]
  public static extern global::System.IntPtr IPvRegisterFactory_AddRegisterAuto__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out uint jarg3, uint jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// Auto form without the last handle; the out uint is still written back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterFactory_AddRegisterAuto__SWIG_1")]
  public static extern global::System.IntPtr IPvRegisterFactory_AddRegisterAuto__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out uint jarg3, uint jarg4, int jarg5, HandleRef jarg6);

  /// <summary>
  /// AddByteArray mirrors AddRegister argument for argument, in the same three lengths; only the
  /// export differs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterFactory_AddByteArray__SWIG_0")]
  public static extern global::System.IntPtr IPvRegisterFactory_AddByteArray__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, uint jarg3, uint jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterFactory_AddByteArray__SWIG_1")]
  public static extern global::System.IntPtr IPvRegisterFactory_AddByteArray__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, uint jarg3, uint jarg4, int jarg5, HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterFactory_AddByteArray__SWIG_2")]
  public static extern global::System.IntPtr IPvRegisterFactory_AddByteArray__SWIG_2(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, uint jarg3, uint jarg4, int jarg5);

  /// <summary>
  /// Upcast for registers: an IPvRegister wrapper gives its base class this converted pointer
  /// rather than its own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_SWIGUpcast")]
  public static extern global::System.IntPtr IPvRegister_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Deletes the native register; the HandleRef keeps the wrapper reachable until the deletion
  /// returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvRegister")]
  public static extern void delete_IPvRegister(HandleRef jarg1);

  /// <summary>
  /// _SWIG_0 and _SWIG_1 read into a caller-supplied buffer passed as a bare IntPtr, followed by a
  /// uint and, in _SWIG_0, a second uint. The marshaler neither pins nor copies anything behind an
  /// IntPtr. The memory must therefore stay valid, and be large enough for what native code writes,
  /// until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_Read__SWIG_0")]
  public static extern global::System.IntPtr IPvRegister_Read__SWIG_0(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_Read__SWIG_1")]
  public static extern global::System.IntPtr IPvRegister_Read__SWIG_1(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3);

  /// <summary>
  /// Write forms with the same buffer shape as Read _SWIG_0 and _SWIG_1: the IntPtr points at bytes
  /// native code reads, with one or two uints after it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_Write__SWIG_0")]
  public static extern global::System.IntPtr IPvRegister_Write__SWIG_0(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_Write__SWIG_1")]
  public static extern global::System.IntPtr IPvRegister_Write__SWIG_1(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3);

  /// <summary>
  /// Reads one value into an out uint, followed by one more uint; _SWIG_3 below is the same without
  /// the trailing uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_Read__SWIG_2")]
  public static extern global::System.IntPtr IPvRegister_Read__SWIG_2(HandleRef jarg1, out uint jarg2, uint jarg3);

  /// <summary>
  /// The out uint receives the value while the returned IntPtr is a separate result pointer, so the
  /// value and the outcome come back in different places.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_Read__SWIG_3")]
  public static extern global::System.IntPtr IPvRegister_Read__SWIG_3(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// Writes a uint value. _SWIG_2 carries an extra uint and _SWIG_3 carries only the value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_Write__SWIG_2")]
  public static extern global::System.IntPtr IPvRegister_Write__SWIG_2(HandleRef jarg1, uint jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_Write__SWIG_3")]
  public static extern global::System.IntPtr IPvRegister_Write__SWIG_3(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Reads into another native object passed by HandleRef rather than into managed memory. The
  /// matching write takes a UTF-16 string instead.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_Read__SWIG_4")]
  public static extern global::System.IntPtr IPvRegister_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Writes text; the string is marshaled as a temporary UTF-16 buffer that lasts only for this
  /// call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_Write__SWIG_4")]
  public static extern global::System.IntPtr IPvRegister_Write__SWIG_4(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// out float is a 4-byte value that native code writes straight into the caller's variable;
  /// WriteFloat passes one by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_ReadFloat")]
  public static extern global::System.IntPtr IPvRegister_ReadFloat(HandleRef jarg1, out float jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_WriteFloat")]
  public static extern global::System.IntPtr IPvRegister_WriteFloat(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Double variants, 8 bytes each way. float and double are blittable, so no conversion happens in
  /// either direction.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_ReadDouble")]
  public static extern global::System.IntPtr IPvRegister_ReadDouble(HandleRef jarg1, out double jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_WriteDouble")]
  public static extern global::System.IntPtr IPvRegister_WriteDouble(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The sink's HandleRef protects it only for the length of this call. Native code keeps the
  /// registration afterwards and may call the sink later, so the managed sink has to stay
  /// referenced until RemoveEventSink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_AddEventSink")]
  public static extern global::System.IntPtr IPvRegister_AddEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Undoes AddEventSink. It takes the same two handles and returns a result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegister_RemoveEventSink")]
  public static extern global::System.IntPtr IPvRegister_RemoveEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Deletes a native register map; the entries below look registers up in it and lock it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvRegisterMap")]
  public static extern void delete_IPvRegisterMap(HandleRef jarg1);

  /// <summary>
  /// Looks a register up by a uint index; GetRegisterByAddress looks one up by a uint address. Both
  /// return a bare pointer whose signature says nothing about ownership.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterMap_GetRegisterByIndex")]
  public static extern global::System.IntPtr IPvRegisterMap_GetRegisterByIndex(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterMap_GetRegisterByAddress")]
  public static extern global::System.IntPtr IPvRegisterMap_GetRegisterByAddress(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Lock comes in two forms: _SWIG_0 with no argument and _SWIG_1 with a uint. Both return a
  /// result pointer, while Release below returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterMap_Lock__SWIG_0")]
  public static extern global::System.IntPtr IPvRegisterMap_Lock__SWIG_0(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterMap_Lock__SWIG_1")]
  public static extern global::System.IntPtr IPvRegisterMap_Lock__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns void, so releasing the map reports nothing back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterMap_Release")]
  public static extern void IPvRegisterMap_Release(HandleRef jarg1);

  /// <summary>
  /// Entries ending in _get return the property's value directly, here a uint. There is no result
  /// pointer, so a read cannot report an error through its return value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterMap_RegisterCount_get")]
  public static extern uint IPvRegisterMap_RegisterCount_get(HandleRef jarg1);

  /// <summary>
  /// Deletes a native virtual device; the constructor below takes no arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_PvVirtualDeviceGEV")]
  public static extern void delete_PvVirtualDeviceGEV(HandleRef jarg1);

  /// <summary>
  /// Creates the device and returns its pointer for the wrapper to hold.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvVirtualDeviceGEV")]
  public static extern global::System.IntPtr new_PvVirtualDeviceGEV();

  /// <summary>
  /// The version is passed as two ushort values, each limited to 0 through 65535.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_SetGEVSpecificationVersion")]
  public static extern global::System.IntPtr PvVirtualDeviceGEV_SetGEVSpecificationVersion(HandleRef jarg1, ushort jarg2, ushort jarg3);

  /// <summary>
  /// Takes two HandleRef arguments instead of out ushort parameters, so the caller passes native
  /// pointer wrappers rather than managed variables to receive the two parts.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_GetGEVSpecificationVersion")]
  public static extern global::System.IntPtr PvVirtualDeviceGEV_GetGEVSpecificationVersion(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Sets a capability flag as a 4-byte BOOL; the matching _get further down returns it the same
  /// way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_SetGVCPCapabilityPacketResendCommandSupported")]
  public static extern global::System.IntPtr PvVirtualDeviceGEV_SetGVCPCapabilityPacketResendCommandSupported(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Adds a transmitter by HandleRef. If native code keeps that pointer after the call, the
  /// transmitter's wrapper needs its own reference, because HandleRef covers only the call itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_AddTransmitterGEV")]
  public static extern global::System.IntPtr PvVirtualDeviceGEV_AddTransmitterGEV(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes one UTF-16 string and returns a result pointer; StopListening below returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_StartListening")]
  public static extern global::System.IntPtr PvVirtualDeviceGEV_StartListening(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Stopping reports nothing back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_StopListening")]
  public static extern void PvVirtualDeviceGEV_StopListening(HandleRef jarg1);

  /// <summary>
  /// A bool return without MarshalAs is read as a 4-byte BOOL, so any non-zero value becomes true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_GVCPCapabilityPacketResendCommandSupported_get")]
  public static extern bool PvVirtualDeviceGEV_GVCPCapabilityPacketResendCommandSupported_get(HandleRef jarg1);

  /// <summary>
  /// Thread priority as a plain uint, written and read through a _set/_get pair.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_DevicePortThreadPriority_set")]
  public static extern void PvVirtualDeviceGEV_DevicePortThreadPriority_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_DevicePortThreadPriority_get")]
  public static extern uint PvVirtualDeviceGEV_DevicePortThreadPriority_get(HandleRef jarg1);

  /// <summary>
  /// DeviceVersion, SerialNumber, ManufacturerName and ModelName are set through a HandleRef and
  /// read back as an IntPtr. They therefore cross as native object pointers, not as marshaled text.
  /// Compare IPvTriggerSelector_Name_get, which returns a managed string directly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_DeviceVersion_set")]
  public static extern void PvVirtualDeviceGEV_DeviceVersion_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The returned pointer refers to the native object; turning it into managed text is left to the
  /// wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_DeviceVersion_get")]
  public static extern global::System.IntPtr PvVirtualDeviceGEV_DeviceVersion_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_SerialNumber_set")]
  public static extern void PvVirtualDeviceGEV_SerialNumber_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_SerialNumber_get")]
  public static extern global::System.IntPtr PvVirtualDeviceGEV_SerialNumber_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_ManufacturerName_set")]
  public static extern void PvVirtualDeviceGEV_ManufacturerName_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_ManufacturerName_get")]
  public static extern global::System.IntPtr PvVirtualDeviceGEV_ManufacturerName_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_ModelName_set")]
  public static extern void PvVirtualDeviceGEV_ModelName_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvVirtualDeviceGEV_ModelName_get")]
  public static extern global::System.IntPtr PvVirtualDeviceGEV_ModelName_get(HandleRef jarg1);

  /// <summary>
  /// Deletes a native trigger callback. Like IActionHandler, it is an object with one overridable
  /// method that native code can call back into.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvTriggerCallback")]
  public static extern void delete_IPvTriggerCallback(HandleRef jarg1);

  /// <summary>
  /// The native implementation behind TriggerCallbackMethod. It takes the callback's handle and one
  /// more handle, and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerCallback_TriggerCallbackMethod")]
  public static extern void IPvTriggerCallback_TriggerCallbackMethod(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Creates the native callback object that the managed wrapper connects its delegate to.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_IPvTriggerCallback")]
  public static extern global::System.IntPtr new_IPvTriggerCallback();

  /// <summary>
  /// Exactly one delegate, so TriggerCallbackMethod is the only method native code can call back
  /// into. The delegate must stay referenced for as long as native code holds the callback.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerCallback_director_connect")]
  public static extern void IPvTriggerCallback_director_connect(HandleRef jarg1, IPvTriggerCallback.SwigDelegateIPvTriggerCallback_0 delegate0);

  /// <summary>
  /// Upcast for the line-start selector, with the same role as the acquisition-start one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorLineStart_SWIGUpcast")]
  public static extern global::System.IntPtr PvTriggerSelectorLineStart_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_PvTriggerSelectorLineStart")]
  public static extern void delete_PvTriggerSelectorLineStart(HandleRef jarg1);

  /// <summary>
  /// Constructors as for the acquisition-start selector: _SWIG_0 with a UTF-16 string, _SWIG_1
  /// without one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvTriggerSelectorLineStart__SWIG_0")]
  public static extern global::System.IntPtr new_PvTriggerSelectorLineStart__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvTriggerSelectorLineStart__SWIG_1")]
  public static extern global::System.IntPtr new_PvTriggerSelectorLineStart__SWIG_1();

  /// <summary>
  /// Start takes a uint. Together with FireTrigger and Rearm it is one of this selector's three
  /// operation exports; none of them is Stop.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorLineStart_Start")]
  public static extern void PvTriggerSelectorLineStart_Start(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorLineStart_FireTrigger")]
  public static extern void PvTriggerSelectorLineStart_FireTrigger(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorLineStart_Rearm")]
  public static extern void PvTriggerSelectorLineStart_Rearm(HandleRef jarg1);

  /// <summary>
  /// Deletes a trigger selector through the interface. The members below are the interface's own
  /// exports, separate from those of the concrete selectors.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvTriggerSelector")]
  public static extern void delete_IPvTriggerSelector(HandleRef jarg1);

  /// <summary>
  /// Start takes a uint and returns nothing, like the concrete selectors' Start.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerSelector_Start")]
  public static extern void IPvTriggerSelector_Start(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerSelector_Stop")]
  public static extern void IPvTriggerSelector_Stop(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerSelector_FireTrigger")]
  public static extern void IPvTriggerSelector_FireTrigger(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerSelector_Rearm")]
  public static extern void IPvTriggerSelector_Rearm(HandleRef jarg1);

  /// <summary>
  /// Mode is a bool property with both _set and _get; Source below is a uint property with both.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerSelector_Mode_set")]
  public static extern void IPvTriggerSelector_Mode_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerSelector_Mode_get")]
  public static extern bool IPvTriggerSelector_Mode_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerSelector_Source_set")]
  public static extern void IPvTriggerSelector_Source_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerSelector_Source_get")]
  public static extern uint IPvTriggerSelector_Source_get(HandleRef jarg1);

  /// <summary>
  /// IsEnabled has only a _get export, so it cannot be set through this interface.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerSelector_IsEnabled_get")]
  public static extern bool IPvTriggerSelector_IsEnabled_get(HandleRef jarg1);

  /// <summary>
  /// The return value is marshaled as UTF-16 text: the runtime copies it into a new managed string
  /// and then frees the native buffer with CoTaskMemFree or its platform equivalent. Native code
  /// must therefore hand over memory allocated with the matching allocator; any other buffer would
  /// be released by the wrong one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerSelector_Name_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string IPvTriggerSelector_Name_get(HandleRef jarg1);

  /// <summary>
  /// Returned as a plain int; any enum meaning is applied by the managed caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTriggerSelector_TriggerState_get")]
  public static extern int IPvTriggerSelector_TriggerState_get(HandleRef jarg1);

  /// <summary>
  /// The default selector repeats IPvTriggerSelector's operations under its own export names, so
  /// changing a shared signature means editing both groups.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorDefault_SWIGUpcast")]
  public static extern global::System.IntPtr PvTriggerSelectorDefault_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_PvTriggerSelectorDefault")]
  public static extern void delete_PvTriggerSelectorDefault(HandleRef jarg1);

  /// <summary>
  /// Constructors as for the other selectors: with a UTF-16 string or with none.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvTriggerSelectorDefault__SWIG_0")]
  public static extern global::System.IntPtr new_PvTriggerSelectorDefault__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvTriggerSelectorDefault__SWIG_1")]
  public static extern global::System.IntPtr new_PvTriggerSelectorDefault__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorDefault_Start")]
  public static extern void PvTriggerSelectorDefault_Start(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorDefault_Stop")]
  public static extern void PvTriggerSelectorDefault_Stop(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorDefault_FireTrigger")]
  public static extern void PvTriggerSelectorDefault_FireTrigger(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorDefault_Rearm")]
  public static extern void PvTriggerSelectorDefault_Rearm(HandleRef jarg1);

  /// <summary>
  /// Mode and Source are _set/_get pairs here as well. IsEnabled, as on the interface, has only a
  /// _get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorDefault_Mode_set")]
  public static extern void PvTriggerSelectorDefault_Mode_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorDefault_Mode_get")]
  public static extern bool PvTriggerSelectorDefault_Mode_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorDefault_Source_set")]
  public static extern void PvTriggerSelectorDefault_Source_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorDefault_Source_get")]
  public static extern uint PvTriggerSelectorDefault_Source_get(HandleRef jarg1);

  /// <summary>
  /// Same UTF-16 return marshaling as IPvTriggerSelector_Name_get, with the same rule on how the
  /// native buffer is allocated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorDefault_Name_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvTriggerSelectorDefault_Name_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorDefault_IsEnabled_get")]
  public static extern bool PvTriggerSelectorDefault_IsEnabled_get(HandleRef jarg1);

  /// <summary>
  /// Deletes a native device event sink; the sink's overridable methods are the On... entries
  /// below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvVirtualDeviceGEVEventSink")]
  public static extern void delete_IPvVirtualDeviceGEVEventSink(HandleRef jarg1);

  /// <summary>
  /// Each event has two exports with identical arguments, one with the
  /// SwigExplicitIPvVirtualDeviceGEVEventSink suffix and one without, so a change to one must be
  /// repeated in the other. After the sink, OnApplicationConnect passes a handle, a UTF-16 string,
  /// a ushort and another handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnApplicationConnectSwigExplicitIPvVirtualDeviceGEVEventSink")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnApplicationConnectSwigExplicitIPvVirtualDeviceGEVEventSink(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, ushort jarg4, HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnApplicationConnect")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnApplicationConnect(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, ushort jarg4, HandleRef jarg5);

  /// <summary>
  /// After the sink come a handle, four strings and a ushort. Each string is marshaled as its own
  /// temporary UTF-16 buffer that lasts only for this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnControlChannelStartSwigExplicitIPvVirtualDeviceGEVEventSink")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnControlChannelStartSwigExplicitIPvVirtualDeviceGEVEventSink(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5, [MarshalAs(UnmanagedType.LPWStr)] string jarg6, ushort jarg7);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnControlChannelStart")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnControlChannelStart(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5, [MarshalAs(UnmanagedType.LPWStr)] string jarg6, ushort jarg7);

  /// <summary>
  /// Disconnect takes one handle after the sink, as do the control-channel stop and both reset
  /// events below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnApplicationDisconnectSwigExplicitIPvVirtualDeviceGEVEventSink")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnApplicationDisconnectSwigExplicitIPvVirtualDeviceGEVEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnApplicationDisconnect")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnApplicationDisconnect(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnControlChannelStopSwigExplicitIPvVirtualDeviceGEVEventSink")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnControlChannelStopSwigExplicitIPvVirtualDeviceGEVEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnControlChannelStop")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnControlChannelStop(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The full reset and the network reset are separate events with separate exports, each carrying
  /// one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnDeviceResetFullSwigExplicitIPvVirtualDeviceGEVEventSink")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnDeviceResetFullSwigExplicitIPvVirtualDeviceGEVEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnDeviceResetFull")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnDeviceResetFull(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnDeviceResetNetworkSwigExplicitIPvVirtualDeviceGEVEventSink")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnDeviceResetNetworkSwigExplicitIPvVirtualDeviceGEVEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnDeviceResetNetwork")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnDeviceResetNetwork(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Two handles after the sink; OnCreateCustomGenApiFeatures below has the same argument shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnCreateCustomRegistersSwigExplicitIPvVirtualDeviceGEVEventSink")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnCreateCustomRegistersSwigExplicitIPvVirtualDeviceGEVEventSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnCreateCustomRegisters")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnCreateCustomRegisters(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnCreateCustomGenApiFeaturesSwigExplicitIPvVirtualDeviceGEVEventSink")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnCreateCustomGenApiFeaturesSwigExplicitIPvVirtualDeviceGEVEventSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_OnCreateCustomGenApiFeatures")]
  public static extern void IPvVirtualDeviceGEVEventSink_OnCreateCustomGenApiFeatures(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Creates the native sink, which the wrapper then connects to its delegates.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_IPvVirtualDeviceGEVEventSink")]
  public static extern global::System.IntPtr new_IPvVirtualDeviceGEVEventSink();

  /// <summary>
  /// Eight delegates, bound to native callback slots by position. The argument order must therefore
  /// stay in step with the delegate numbering 0 to 7 in IPvVirtualDeviceGEVEventSink. Any delegate
  /// passed must stay referenced as long as native code may call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVEventSink_director_connect")]
  public static extern void IPvVirtualDeviceGEVEventSink_director_connect(HandleRef jarg1, IPvVirtualDeviceGEVEventSink.SwigDelegateIPvVirtualDeviceGEVEventSink_0 delegate0, IPvVirtualDeviceGEVEventSink.SwigDelegateIPvVirtualDeviceGEVEventSink_1 delegate1, IPvVirtualDeviceGEVEventSink.SwigDelegateIPvVirtualDeviceGEVEventSink_2 delegate2, IPvVirtualDeviceGEVEventSink.SwigDelegateIPvVirtualDeviceGEVEventSink_3 delegate3, IPvVirtualDeviceGEVEventSink.SwigDelegateIPvVirtualDeviceGEVEventSink_4 delegate4, IPvVirtualDeviceGEVEventSink.SwigDelegateIPvVirtualDeviceGEVEventSink_5 delegate5, IPvVirtualDeviceGEVEventSink.SwigDelegateIPvVirtualDeviceGEVEventSink_6 delegate6, IPvVirtualDeviceGEVEventSink.SwigDelegateIPvVirtualDeviceGEVEventSink_7 delegate7);

  /// <summary>
  /// Deletes a native message channel; the FireEvent overloads below send through it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvMessageChannel")]
  public static extern void delete_IPvMessageChannel(HandleRef jarg1);

  /// <summary>
  /// _SWIG_0 passes a ushort, a ulong and a ushort. _SWIG_1 drops the last ushort, and _SWIG_2
  /// keeps only the first one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvMessageChannel_FireEvent__SWIG_0")]
  public static extern global::System.IntPtr IPvMessageChannel_FireEvent__SWIG_0(HandleRef jarg1, ushort jarg2, ulong jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvMessageChannel_FireEvent__SWIG_1")]
  public static extern global::System.IntPtr IPvMessageChannel_FireEvent__SWIG_1(HandleRef jarg1, ushort jarg2, ulong jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvMessageChannel_FireEvent__SWIG_2")]
  public static extern global::System.IntPtr IPvMessageChannel_FireEvent__SWIG_2(HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// _SWIG_3 to _SWIG_5 add a data pointer and a uint length after the first ushort. The IntPtr is
  /// not pinned on the caller's behalf, so the memory behind it must stay valid for the whole call.
  /// _SWIG_4 and _SWIG_5 drop the trailing ushort and then the ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvMessageChannel_FireEvent__SWIG_3")]
  public static extern global::System.IntPtr IPvMessageChannel_FireEvent__SWIG_3(HandleRef jarg1, ushort jarg2, global::System.IntPtr jarg3, uint jarg4, ulong jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvMessageChannel_FireEvent__SWIG_4")]
  public static extern global::System.IntPtr IPvMessageChannel_FireEvent__SWIG_4(HandleRef jarg1, ushort jarg2, global::System.IntPtr jarg3, uint jarg4, ulong jarg5);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvMessageChannel_FireEvent__SWIG_5")]
  public static extern global::System.IntPtr IPvMessageChannel_FireEvent__SWIG_5(HandleRef jarg1, ushort jarg2, global::System.IntPtr jarg3, uint jarg4);

  /// <summary>
  /// Returns a 4-byte BOOL read as bool, with no result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvMessageChannel_IsOpened")]
  public static extern bool IPvMessageChannel_IsOpened(HandleRef jarg1);

  /// <summary>
  /// Deletes a default streaming source. Snapshot creates one with new
  /// PvStreamingChannelSourceDefault() and passes it to camera.AddStream.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_PvStreamingChannelSourceDefault")]
  public static extern void delete_PvStreamingChannelSourceDefault(HandleRef jarg1);

  /// <summary>
  /// Takes a bare IntPtr and returns the address of the object's software streaming-source
  /// interface part. Its name matches the IPvSWStreamingChannelSourceSwigInterface type that
  /// IPvSoftDeviceGEV.AddStream accepts and reads through GetInterfaceCPtr().
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// The same conversion for the plain streaming-source interface. An object that implements
  /// several interfaces needs one such export per interface, because each interface part can sit at
  /// a different address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// Five constructors, from four arguments (uint, uint, int, uint) down to none, each dropping the
  /// last argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvStreamingChannelSourceDefault__SWIG_0")]
  public static extern global::System.IntPtr new_PvStreamingChannelSourceDefault__SWIG_0(uint jarg1, uint jarg2, int jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvStreamingChannelSourceDefault__SWIG_1")]
  public static extern global::System.IntPtr new_PvStreamingChannelSourceDefault__SWIG_1(uint jarg1, uint jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvStreamingChannelSourceDefault__SWIG_2")]
  public static extern global::System.IntPtr new_PvStreamingChannelSourceDefault__SWIG_2(uint jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvStreamingChannelSourceDefault__SWIG_3")]
  public static extern global::System.IntPtr new_PvStreamingChannelSourceDefault__SWIG_3(uint jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvStreamingChannelSourceDefault__SWIG_4")]
  public static extern global::System.IntPtr new_PvStreamingChannelSourceDefault__SWIG_4();

  /// <summary>
  /// Geometry getters come as Explicit/plain pairs that return a uint directly, so they have no
  /// error channel.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetWidthSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern uint PvStreamingChannelSourceDefault_GetWidthSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetWidth")]
  public static extern uint PvStreamingChannelSourceDefault_GetWidth(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetHeightSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern uint PvStreamingChannelSourceDefault_GetHeightSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetHeight")]
  public static extern uint PvStreamingChannelSourceDefault_GetHeight(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetOffsetXSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern uint PvStreamingChannelSourceDefault_GetOffsetXSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetOffsetX")]
  public static extern uint PvStreamingChannelSourceDefault_GetOffsetX(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetOffsetYSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern uint PvStreamingChannelSourceDefault_GetOffsetYSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetOffsetY")]
  public static extern uint PvStreamingChannelSourceDefault_GetOffsetY(HandleRef jarg1);

  /// <summary>
  /// Pixel type crosses the boundary as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetPixelTypeSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern int PvStreamingChannelSourceDefault_GetPixelTypeSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetPixelType")]
  public static extern int PvStreamingChannelSourceDefault_GetPixelType(HandleRef jarg1);

  /// <summary>
  /// Fills three uints through out parameters. Native code writes straight into the caller's
  /// variables, and C# needs none of them initialized. GetHeightInfo below has the same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetWidthInfoSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_GetWidthInfoSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, out uint jarg2, out uint jarg3, out uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetWidthInfo")]
  public static extern void PvStreamingChannelSourceDefault_GetWidthInfo(HandleRef jarg1, out uint jarg2, out uint jarg3, out uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetHeightInfoSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_GetHeightInfoSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, out uint jarg2, out uint jarg3, out uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetHeightInfo")]
  public static extern void PvStreamingChannelSourceDefault_GetHeightInfo(HandleRef jarg1, out uint jarg2, out uint jarg3, out uint jarg4);

  /// <summary>
  /// Chunk size and payload size come back as plain uints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetChunksSizeSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern uint PvStreamingChannelSourceDefault_GetChunksSizeSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetChunksSize")]
  public static extern uint PvStreamingChannelSourceDefault_GetChunksSize(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetPayloadSizeSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern uint PvStreamingChannelSourceDefault_GetPayloadSizeSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetPayloadSize")]
  public static extern uint PvStreamingChannelSourceDefault_GetPayloadSize(HandleRef jarg1);

  /// <summary>
  /// Scan type is returned as an int, like pixel type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetScanTypeSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern int PvStreamingChannelSourceDefault_GetScanTypeSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetScanType")]
  public static extern int PvStreamingChannelSourceDefault_GetScanType(HandleRef jarg1);

  /// <summary>
  /// A 4-byte BOOL return read as bool; GetChunkEnable below adds a uint argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetChunkModeActiveSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern bool PvStreamingChannelSourceDefault_GetChunkModeActiveSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetChunkModeActive")]
  public static extern bool PvStreamingChannelSourceDefault_GetChunkModeActive(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetChunkEnableSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern bool PvStreamingChannelSourceDefault_GetChunkEnableSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetChunkEnable")]
  public static extern bool PvStreamingChannelSourceDefault_GetChunkEnable(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes an int and writes an int through out, and returns a separate result pointer, so the
  /// value and the outcome arrive apart.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetSupportedPixelTypeSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_GetSupportedPixelTypeSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, int jarg2, out int jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetSupportedPixelType")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_GetSupportedPixelType(HandleRef jarg1, int jarg2, out int jarg3);

  /// <summary>
  /// An int in, a uint out and another handle, with a result pointer returned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetSupportedChunkSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_GetSupportedChunkSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, int jarg2, out uint jarg3, HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetSupportedChunk")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_GetSupportedChunk(HandleRef jarg1, int jarg2, out uint jarg3, HandleRef jarg4);

  /// <summary>
  /// Setters for width, height, the two offsets and pixel type each take one value and return a
  /// result pointer, again as Explicit/plain pairs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetWidthSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetWidthSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetWidth")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetWidth(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetHeightSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetHeightSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetHeight")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetHeight(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetOffsetXSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetOffsetXSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetOffsetX")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetOffsetX(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetOffsetYSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetOffsetYSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetOffsetY")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetOffsetY(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetPixelTypeSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetPixelTypeSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetPixelType")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetPixelType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetChunkModeActive takes a 4-byte BOOL; SetChunkEnable below takes a uint and a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetChunkModeActiveSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetChunkModeActiveSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetChunkModeActive")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetChunkModeActive(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetChunkEnableSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetChunkEnableSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, uint jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetChunkEnable")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetChunkEnable(HandleRef jarg1, uint jarg2, bool jarg3);

  /// <summary>
  /// OnOpen receives a UTF-16 string and a ushort. It, OnClose, OnStreamingStart and
  /// OnStreamingStop all return nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_OnOpenSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_OnOpenSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_OnOpen")]
  public static extern void PvStreamingChannelSourceDefault_OnOpen(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_OnCloseSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_OnCloseSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_OnClose")]
  public static extern void PvStreamingChannelSourceDefault_OnClose(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_OnStreamingStartSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_OnStreamingStartSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_OnStreamingStart")]
  public static extern void PvStreamingChannelSourceDefault_OnStreamingStart(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_OnStreamingStopSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_OnStreamingStopSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_OnStreamingStop")]
  public static extern void PvStreamingChannelSourceDefault_OnStreamingStop(HandleRef jarg1);

  /// <summary>
  /// AllocBuffer returns a buffer as a bare IntPtr, and FreeBuffer takes one back the same way. No
  /// managed wrapper's lifetime is tied to the buffer during either call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_AllocBufferSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_AllocBufferSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_AllocBuffer")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_AllocBuffer(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_FreeBufferSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_FreeBufferSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_FreeBuffer")]
  public static extern void PvStreamingChannelSourceDefault_FreeBuffer(HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Writes the buffer count into an out uint and returns a result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetTxNumBuffersToUseSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_GetTxNumBuffersToUseSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetTxNumBuffersToUse")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_GetTxNumBuffersToUse(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// Nothing beyond the handle goes in, and nothing comes back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_AbortQueuedBuffersSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_AbortQueuedBuffersSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_AbortQueuedBuffers")]
  public static extern void PvStreamingChannelSourceDefault_AbortQueuedBuffers(HandleRef jarg1);

  /// <summary>
  /// Two handles after the source; CreateGenApiFeatures below has the same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_CreateRegistersSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_CreateRegistersSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_CreateRegisters")]
  public static extern void PvStreamingChannelSourceDefault_CreateRegisters(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_CreateGenApiFeaturesSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_CreateGenApiFeaturesSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_CreateGenApiFeatures")]
  public static extern void PvStreamingChannelSourceDefault_CreateGenApiFeatures(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Payload type goes in as an int, and the answer comes back as a 4-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_IsPayloadTypeSupportedSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern bool PvStreamingChannelSourceDefault_IsPayloadTypeSupportedSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_IsPayloadTypeSupported")]
  public static extern bool PvStreamingChannelSourceDefault_IsPayloadTypeSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a BOOL and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetMultiPartAllowedSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_SetMultiPartAllowedSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetMultiPartAllowed")]
  public static extern void PvStreamingChannelSourceDefault_SetMultiPartAllowed(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Takes a BOOL and a uint and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetLargeLeaderTrailerEnabledSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_SetLargeLeaderTrailerEnabledSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, bool jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetLargeLeaderTrailerEnabled")]
  public static extern void PvStreamingChannelSourceDefault_SetLargeLeaderTrailerEnabled(HandleRef jarg1, bool jarg2, uint jarg3);

  /// <summary>
  /// Mode goes in as an int, and a result pointer comes back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetTestPayloadFormatModeSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetTestPayloadFormatModeSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_SetTestPayloadFormatMode")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_SetTestPayloadFormatMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// PreQueueBufferProc returns a BOOL; PostRetrieveBufferProc below returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_PreQueueBufferProcSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern bool PvStreamingChannelSourceDefault_PreQueueBufferProcSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_PreQueueBufferProc")]
  public static extern bool PvStreamingChannelSourceDefault_PreQueueBufferProc(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_PostRetrieveBufferProcSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern void PvStreamingChannelSourceDefault_PostRetrieveBufferProcSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_PostRetrieveBufferProc")]
  public static extern void PvStreamingChannelSourceDefault_PostRetrieveBufferProc(HandleRef jarg1);

  /// <summary>
  /// Packet-size information comes back through an out uint, beside the result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetGevSCPSPacketSizeInfoSwigExplicitPvStreamingChannelSourceDefault")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_GetGevSCPSPacketSizeInfoSwigExplicitPvStreamingChannelSourceDefault(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_GetGevSCPSPacketSizeInfo")]
  public static extern global::System.IntPtr PvStreamingChannelSourceDefault_GetGevSCPSPacketSizeInfo(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// Forty delegates, numbered 0 to 39 and bound by position. Each one passed must stay referenced
  /// while native code may call it, because native code keeps only function pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceDefault_director_connect")]
  public static extern void PvStreamingChannelSourceDefault_director_connect(HandleRef jarg1, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_0 delegate0, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_1 delegate1, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_2 delegate2, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_3 delegate3, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_4 delegate4, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_5 delegate5, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_6 delegate6, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_7 delegate7, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_8 delegate8, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_9 delegate9, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_10 delegate10, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_11 delegate11, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_12 delegate12, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_13 delegate13, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_14 delegate14, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_15 delegate15, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_16 delegate16, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_17 delegate17, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_18 delegate18, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_19 delegate19, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_20 delegate20, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_21 delegate21, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_22 delegate22, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_23 delegate23, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_24 delegate24, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_25 delegate25, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_26 delegate26, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_27 delegate27, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_28 delegate28, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_29 delegate29, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_30 delegate30, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_31 delegate31, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_32 delegate32, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_33 delegate33, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_34 delegate34, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_35 delegate35, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_36 delegate36, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_37 delegate37, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_38 delegate38, PvStreamingChannelSourceDefault.SwigDelegatePvStreamingChannelSourceDefault_39 delegate39);

  /// <summary>
  /// Deletes a native device-info object. Its version parts and GUIDs have only _get entries and
  /// are written through the two Set... methods below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvVirtualDeviceGEVInfo")]
  public static extern void delete_IPvVirtualDeviceGEVInfo(HandleRef jarg1);

  /// <summary>
  /// Three ushort parts, each limited to 0 through 65535. GenICamXMLVersionMajor, Minor and
  /// SubMinor have only _get entries, so this call is the one declared way to change them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_SetGenICamXMLVersion")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_SetGenICamXMLVersion(HandleRef jarg1, ushort jarg2, ushort jarg3, ushort jarg4);

  /// <summary>
  /// Two UTF-16 strings in one call; the GUIDs likewise have only _get entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_SetGenICamXMLGUIDs")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_SetGenICamXMLGUIDs(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// Text fields are set through a HandleRef and read back as an IntPtr, as on the virtual device.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_ManufacturerName_set")]
  public static extern void IPvVirtualDeviceGEVInfo_ManufacturerName_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_ManufacturerName_get")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_ManufacturerName_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_ModelName_set")]
  public static extern void IPvVirtualDeviceGEVInfo_ModelName_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_ModelName_get")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_ModelName_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_DeviceVersion_set")]
  public static extern void IPvVirtualDeviceGEVInfo_DeviceVersion_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_DeviceVersion_get")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_DeviceVersion_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_DeviceFirmwareVersion_set")]
  public static extern void IPvVirtualDeviceGEVInfo_DeviceFirmwareVersion_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_DeviceFirmwareVersion_get")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_DeviceFirmwareVersion_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_ManufacturerInformation_set")]
  public static extern void IPvVirtualDeviceGEVInfo_ManufacturerInformation_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_ManufacturerInformation_get")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_ManufacturerInformation_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_SerialNumber_set")]
  public static extern void IPvVirtualDeviceGEVInfo_SerialNumber_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_SerialNumber_get")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_SerialNumber_get(HandleRef jarg1);

  /// <summary>
  /// Version parts come back directly as ushort, while the GUIDs below come back as pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLVersionMajor_get")]
  public static extern ushort IPvVirtualDeviceGEVInfo_GenICamXMLVersionMajor_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLVersionMinor_get")]
  public static extern ushort IPvVirtualDeviceGEVInfo_GenICamXMLVersionMinor_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLVersionSubMinor_get")]
  public static extern ushort IPvVirtualDeviceGEVInfo_GenICamXMLVersionSubMinor_get(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer rather than marshaled text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLProductGUID_get")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_GenICamXMLProductGUID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLVersionGUID_get")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_GenICamXMLVersionGUID_get(HandleRef jarg1);

  /// <summary>
  /// The register-description model and vendor names have both _set and _get, like the other text
  /// fields.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLRegDescModelName_set")]
  public static extern void IPvVirtualDeviceGEVInfo_GenICamXMLRegDescModelName_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLRegDescModelName_get")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_GenICamXMLRegDescModelName_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLRegDescVendorName_set")]
  public static extern void IPvVirtualDeviceGEVInfo_GenICamXMLRegDescVendorName_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLRegDescVendorName_get")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEVInfo_GenICamXMLRegDescVendorName_get(HandleRef jarg1);

  /// <summary>
  /// Upcast for the transmitter, used while its wrapper is being built.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_SWIGUpcast")]
  public static extern global::System.IntPtr PvTransmitterGEV_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_PvTransmitterGEV")]
  public static extern void delete_PvTransmitterGEV(HandleRef jarg1);

  /// <summary>
  /// Creates a transmitter with no arguments; Open and the property setters configure it
  /// afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvTransmitterGEV")]
  public static extern global::System.IntPtr new_PvTransmitterGEV();

  /// <summary>
  /// Nine Open overloads. _SWIG_0 passes ten arguments after the handle: a UTF-16 string, a ushort,
  /// another string, a ushort, two BOOLs, a uint, a BOOL and two uints. Each following overload
  /// drops the last argument, down to _SWIG_8 with one string and one ushort. A signature change
  /// has to be repeated down the chain.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_Open__SWIG_0")]
  public static extern global::System.IntPtr PvTransmitterGEV_Open__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, ushort jarg5, bool jarg6, bool jarg7, uint jarg8, bool jarg9, uint jarg10, uint jarg11);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_Open__SWIG_1")]
  public static extern global::System.IntPtr PvTransmitterGEV_Open__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, ushort jarg5, bool jarg6, bool jarg7, uint jarg8, bool jarg9, uint jarg10);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_Open__SWIG_2")]
  public static extern global::System.IntPtr PvTransmitterGEV_Open__SWIG_2(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, ushort jarg5, bool jarg6, bool jarg7, uint jarg8, bool jarg9);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_Open__SWIG_3")]
  public static extern global::System.IntPtr PvTransmitterGEV_Open__SWIG_3(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, ushort jarg5, bool jarg6, bool jarg7, uint jarg8);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_Open__SWIG_4")]
  public static extern global::System.IntPtr PvTransmitterGEV_Open__SWIG_4(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, ushort jarg5, bool jarg6, bool jarg7);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_Open__SWIG_5")]
  public static extern global::System.IntPtr PvTransmitterGEV_Open__SWIG_5(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, ushort jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_Open__SWIG_6")]
  public static extern global::System.IntPtr PvTransmitterGEV_Open__SWIG_6(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, ushort jarg5);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_Open__SWIG_7")]
  public static extern global::System.IntPtr PvTransmitterGEV_Open__SWIG_7(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  /// <summary>
  /// The shortest Open: one UTF-16 string and one ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_Open__SWIG_8")]
  public static extern global::System.IntPtr PvTransmitterGEV_Open__SWIG_8(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3);

  /// <summary>
  /// Close returns a result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_Close")]
  public static extern global::System.IntPtr PvTransmitterGEV_Close(HandleRef jarg1);

  /// <summary>
  /// The pointer argument is out IntPtr, so native code writes an address into the caller's
  /// variable; a uint is passed in after it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_LoadBufferPool")]
  public static extern global::System.IntPtr PvTransmitterGEV_LoadBufferPool(HandleRef jarg1, out global::System.IntPtr jarg2, uint jarg3);

  /// <summary>
  /// Queues a buffer given by HandleRef. RetrieveFreeBuffer hands buffers back as a bare IntPtr, so
  /// the caller receives an address rather than the wrapper it queued.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_QueueBuffer")]
  public static extern global::System.IntPtr PvTransmitterGEV_QueueBuffer(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// _SWIG_0 passes a uint after the out pointer; _SWIG_1 passes only the out pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_RetrieveFreeBuffer__SWIG_0")]
  public static extern global::System.IntPtr PvTransmitterGEV_RetrieveFreeBuffer__SWIG_0(HandleRef jarg1, out global::System.IntPtr jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_RetrieveFreeBuffer__SWIG_1")]
  public static extern global::System.IntPtr PvTransmitterGEV_RetrieveFreeBuffer__SWIG_1(HandleRef jarg1, out global::System.IntPtr jarg2);

  /// <summary>
  /// _SWIG_0 passes a uint and a bare pointer, _SWIG_1 only the uint, and _SWIG_2 neither.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_AbortQueuedBuffers__SWIG_0")]
  public static extern global::System.IntPtr PvTransmitterGEV_AbortQueuedBuffers__SWIG_0(HandleRef jarg1, uint jarg2, global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_AbortQueuedBuffers__SWIG_1")]
  public static extern global::System.IntPtr PvTransmitterGEV_AbortQueuedBuffers__SWIG_1(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_AbortQueuedBuffers__SWIG_2")]
  public static extern global::System.IntPtr PvTransmitterGEV_AbortQueuedBuffers__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Returns a result pointer; ResetStats below returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_FireTestPacket")]
  public static extern global::System.IntPtr PvTransmitterGEV_FireTestPacket(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_ResetStats")]
  public static extern void PvTransmitterGEV_ResetStats(HandleRef jarg1);

  /// <summary>
  /// A 64-bit ulong and two uints; returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_QueuePacketResend")]
  public static extern void PvTransmitterGEV_QueuePacketResend(HandleRef jarg1, ulong jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// Read-only count: only a _get export exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_QueuedBufferCount_get")]
  public static extern uint PvTransmitterGEV_QueuedBufferCount_get(HandleRef jarg1);

  /// <summary>
  /// PacketSize has _set and _get; MaxPayloadThroughput below is a float pair.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_PacketSize_set")]
  public static extern void PvTransmitterGEV_PacketSize_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_PacketSize_get")]
  public static extern uint PvTransmitterGEV_PacketSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_MaxPayloadThroughput_set")]
  public static extern void PvTransmitterGEV_MaxPayloadThroughput_set(HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_MaxPayloadThroughput_get")]
  public static extern float PvTransmitterGEV_MaxPayloadThroughput_get(HandleRef jarg1);

  /// <summary>
  /// Ports are ushort values read directly. The IP addresses below come back as pointers rather
  /// than as text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_SourcePort_get")]
  public static extern ushort PvTransmitterGEV_SourcePort_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_DestinationPort_get")]
  public static extern ushort PvTransmitterGEV_DestinationPort_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_SourceIPAddress_get")]
  public static extern global::System.IntPtr PvTransmitterGEV_SourceIPAddress_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_DestinationIPAddress_get")]
  public static extern global::System.IntPtr PvTransmitterGEV_DestinationIPAddress_get(HandleRef jarg1);

  /// <summary>
  /// Counters are 64-bit ulongs, each read by its own native call, so several reads give values
  /// taken at slightly different moments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_BlocksTransmitted_get")]
  public static extern ulong PvTransmitterGEV_BlocksTransmitted_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_SamplingTime_get")]
  public static extern ulong PvTransmitterGEV_SamplingTime_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_NumberOfResendRequests_get")]
  public static extern ulong PvTransmitterGEV_NumberOfResendRequests_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_PayloadBytesTransmitted_get")]
  public static extern ulong PvTransmitterGEV_PayloadBytesTransmitted_get(HandleRef jarg1);

  /// <summary>
  /// Throughput and rate readings are 4-byte floats.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_InstantaneousPayloadThroughput_get")]
  public static extern float PvTransmitterGEV_InstantaneousPayloadThroughput_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_AveragePayloadThroughput_get")]
  public static extern float PvTransmitterGEV_AveragePayloadThroughput_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_InstantaneousTransmissionRate_get")]
  public static extern float PvTransmitterGEV_InstantaneousTransmissionRate_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_AverageTransmissionRate_get")]
  public static extern float PvTransmitterGEV_AverageTransmissionRate_get(HandleRef jarg1);

  /// <summary>
  /// Timeout as a uint with _set and _get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_SentBuffersTimeout_set")]
  public static extern void PvTransmitterGEV_SentBuffersTimeout_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_SentBuffersTimeout_get")]
  public static extern uint PvTransmitterGEV_SentBuffersTimeout_get(HandleRef jarg1);

  /// <summary>
  /// IsOpen and IsTransmitting are read-only BOOLs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_IsOpen_get")]
  public static extern bool PvTransmitterGEV_IsOpen_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_IsTransmitting_get")]
  public static extern bool PvTransmitterGEV_IsTransmitting_get(HandleRef jarg1);

  /// <summary>
  /// ExtendedIDs is a BOOL property with both accessors; IPvTransmitterGEV further down offers it
  /// too.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_ExtendedIDs_set")]
  public static extern void PvTransmitterGEV_ExtendedIDs_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_ExtendedIDs_get")]
  public static extern bool PvTransmitterGEV_ExtendedIDs_get(HandleRef jarg1);

  /// <summary>
  /// Thread priorities as uint _set/_get pairs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_UserModeTransmitterThreadPriority_set")]
  public static extern void PvTransmitterGEV_UserModeTransmitterThreadPriority_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_UserModeTransmitterThreadPriority_get")]
  public static extern uint PvTransmitterGEV_UserModeTransmitterThreadPriority_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_BufferPoolThreadPriority_set")]
  public static extern void PvTransmitterGEV_BufferPoolThreadPriority_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTransmitterGEV_BufferPoolThreadPriority_get")]
  public static extern uint PvTransmitterGEV_BufferPoolThreadPriority_get(HandleRef jarg1);

  /// <summary>
  /// Deletes a software streaming source. Here AllocBuffer, FreeBuffer, GetTxNumBuffersToUse,
  /// QueueBuffer, RetrieveBuffer, AbortQueuedBuffers and the geometry getters have one export each,
  /// where the default source pairs its getters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvSWStreamingChannelSource")]
  public static extern void delete_IPvSWStreamingChannelSource(HandleRef jarg1);

  /// <summary>
  /// Two interface conversions, for the software source and the plain source, each taking a bare
  /// IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_AllocBuffer")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_AllocBuffer(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_FreeBuffer")]
  public static extern void IPvSWStreamingChannelSource_FreeBuffer(HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetTxNumBuffersToUse")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_GetTxNumBuffersToUse(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// QueueBuffer takes the buffer as a bare IntPtr, and RetrieveBuffer below hands one back through
  /// out IntPtr. Both also return a separate result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_QueueBuffer")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_QueueBuffer(HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_PreQueueBufferProcSwigExplicitIPvSWStreamingChannelSource")]
  public static extern bool IPvSWStreamingChannelSource_PreQueueBufferProcSwigExplicitIPvSWStreamingChannelSource(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_PreQueueBufferProc")]
  public static extern bool IPvSWStreamingChannelSource_PreQueueBufferProc(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_PostRetrieveBufferProcSwigExplicitIPvSWStreamingChannelSource")]
  public static extern void IPvSWStreamingChannelSource_PostRetrieveBufferProcSwigExplicitIPvSWStreamingChannelSource(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_PostRetrieveBufferProc")]
  public static extern void IPvSWStreamingChannelSource_PostRetrieveBufferProc(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_RetrieveBuffer")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_RetrieveBuffer(HandleRef jarg1, out global::System.IntPtr jarg2);

  /// <summary>
  /// Nothing passed, nothing returned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_AbortQueuedBuffers")]
  public static extern void IPvSWStreamingChannelSource_AbortQueuedBuffers(HandleRef jarg1);

  /// <summary>
  /// Geometry getters have a single export each in this interface.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetWidth")]
  public static extern uint IPvSWStreamingChannelSource_GetWidth(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetHeight")]
  public static extern uint IPvSWStreamingChannelSource_GetHeight(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetOffsetX")]
  public static extern uint IPvSWStreamingChannelSource_GetOffsetX(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetOffsetY")]
  public static extern uint IPvSWStreamingChannelSource_GetOffsetY(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetPixelType")]
  public static extern int IPvSWStreamingChannelSource_GetPixelType(HandleRef jarg1);

  /// <summary>
  /// Three out uints, written straight into the caller's variables.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetWidthInfo")]
  public static extern void IPvSWStreamingChannelSource_GetWidthInfo(HandleRef jarg1, out uint jarg2, out uint jarg3, out uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetHeightInfo")]
  public static extern void IPvSWStreamingChannelSource_GetHeightInfo(HandleRef jarg1, out uint jarg2, out uint jarg3, out uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetChunksSize")]
  public static extern uint IPvSWStreamingChannelSource_GetChunksSize(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetPayloadSize")]
  public static extern uint IPvSWStreamingChannelSource_GetPayloadSize(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetScanType")]
  public static extern int IPvSWStreamingChannelSource_GetScanType(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetChunkModeActive")]
  public static extern bool IPvSWStreamingChannelSource_GetChunkModeActive(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetChunkEnable")]
  public static extern bool IPvSWStreamingChannelSource_GetChunkEnable(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// An int in, an int out, and a result pointer back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetSupportedPixelType")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_GetSupportedPixelType(HandleRef jarg1, int jarg2, out int jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetSupportedChunk")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_GetSupportedChunk(HandleRef jarg1, int jarg2, out uint jarg3, HandleRef jarg4);

  /// <summary>
  /// One of the members that does come as an Explicit/plain pair in this interface.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetGevSCPSPacketSizeInfoSwigExplicitIPvSWStreamingChannelSource")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_GetGevSCPSPacketSizeInfoSwigExplicitIPvSWStreamingChannelSource(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_GetGevSCPSPacketSizeInfo")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_GetGevSCPSPacketSizeInfo(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// Setters return result pointers, one export each.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetWidth")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_SetWidth(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetHeight")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_SetHeight(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetOffsetX")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_SetOffsetX(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetOffsetY")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_SetOffsetY(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetPixelType")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_SetPixelType(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetChunkModeActive")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_SetChunkModeActive(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetChunkEnable")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_SetChunkEnable(HandleRef jarg1, uint jarg2, bool jarg3);

  /// <summary>
  /// OnOpen takes a UTF-16 string and a ushort. The open, close and streaming notifications return
  /// nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_OnOpen")]
  public static extern void IPvSWStreamingChannelSource_OnOpen(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_OnClose")]
  public static extern void IPvSWStreamingChannelSource_OnClose(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_OnStreamingStart")]
  public static extern void IPvSWStreamingChannelSource_OnStreamingStart(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_OnStreamingStop")]
  public static extern void IPvSWStreamingChannelSource_OnStreamingStop(HandleRef jarg1);

  /// <summary>
  /// Paired entries with two handles after the source.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_CreateRegistersSwigExplicitIPvSWStreamingChannelSource")]
  public static extern void IPvSWStreamingChannelSource_CreateRegistersSwigExplicitIPvSWStreamingChannelSource(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_CreateRegisters")]
  public static extern void IPvSWStreamingChannelSource_CreateRegisters(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_CreateGenApiFeaturesSwigExplicitIPvSWStreamingChannelSource")]
  public static extern void IPvSWStreamingChannelSource_CreateGenApiFeaturesSwigExplicitIPvSWStreamingChannelSource(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_CreateGenApiFeatures")]
  public static extern void IPvSWStreamingChannelSource_CreateGenApiFeatures(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Payload type goes in as an int and a BOOL comes out, as a pair.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_IsPayloadTypeSupportedSwigExplicitIPvSWStreamingChannelSource")]
  public static extern bool IPvSWStreamingChannelSource_IsPayloadTypeSupportedSwigExplicitIPvSWStreamingChannelSource(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_IsPayloadTypeSupported")]
  public static extern bool IPvSWStreamingChannelSource_IsPayloadTypeSupported(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetMultiPartAllowedSwigExplicitIPvSWStreamingChannelSource")]
  public static extern void IPvSWStreamingChannelSource_SetMultiPartAllowedSwigExplicitIPvSWStreamingChannelSource(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetMultiPartAllowed")]
  public static extern void IPvSWStreamingChannelSource_SetMultiPartAllowed(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetLargeLeaderTrailerEnabledSwigExplicitIPvSWStreamingChannelSource")]
  public static extern void IPvSWStreamingChannelSource_SetLargeLeaderTrailerEnabledSwigExplicitIPvSWStreamingChannelSource(HandleRef jarg1, bool jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetLargeLeaderTrailerEnabled")]
  public static extern void IPvSWStreamingChannelSource_SetLargeLeaderTrailerEnabled(HandleRef jarg1, bool jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetTestPayloadFormatModeSwigExplicitIPvSWStreamingChannelSource")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_SetTestPayloadFormatModeSwigExplicitIPvSWStreamingChannelSource(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_SetTestPayloadFormatMode")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSource_SetTestPayloadFormatMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Creates the native source object that the managed subclass wraps.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_IPvSWStreamingChannelSource")]
  public static extern global::System.IntPtr new_IPvSWStreamingChannelSource();

  /// <summary>
  /// Forty delegates, 0 to 39, the same count as the default source; IPvStreamingChannelSource
  /// further down takes 32.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSource_director_connect")]
  public static extern void IPvSWStreamingChannelSource_director_connect(HandleRef jarg1, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_0 delegate0, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_1 delegate1, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_2 delegate2, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_3 delegate3, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_4 delegate4, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_5 delegate5, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_6 delegate6, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_7 delegate7, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_8 delegate8, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_9 delegate9, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_10 delegate10, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_11 delegate11, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_12 delegate12, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_13 delegate13, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_14 delegate14, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_15 delegate15, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_16 delegate16, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_17 delegate17, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_18 delegate18, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_19 delegate19, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_20 delegate20, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_21 delegate21, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_22 delegate22, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_23 delegate23, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_24 delegate24, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_25 delegate25, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_26 delegate26, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_27 delegate27, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_28 delegate28, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_29 delegate29, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_30 delegate30, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_31 delegate31, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_32 delegate32, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_33 delegate33, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_34 delegate34, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_35 delegate35, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_36 delegate36, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_37 delegate37, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_38 delegate38, IPvSWStreamingChannelSource.SwigDelegateIPvSWStreamingChannelSource_39 delegate39);

  /// <summary>
  /// Deletes a GenApi factory. Its Set..., Add... and Map... entries return nothing, while the
  /// Create... and ...For entries return a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvGenApiFactory")]
  public static extern void delete_IPvGenApiFactory(HandleRef jarg1);

  /// <summary>
  /// Name and display name are UTF-16 strings marshaled only for the call, so native code must copy
  /// them if it keeps them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetName")]
  public static extern void IPvGenApiFactory_SetName(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetDisplayName")]
  public static extern void IPvGenApiFactory_SetDisplayName(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// _SWIG_0 passes one string and _SWIG_1 two.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetCategory__SWIG_0")]
  public static extern void IPvGenApiFactory_SetCategory__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetCategory__SWIG_1")]
  public static extern void IPvGenApiFactory_SetCategory__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetDescription")]
  public static extern void IPvGenApiFactory_SetDescription(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetToolTip")]
  public static extern void IPvGenApiFactory_SetToolTip(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Access mode as an int. The PvGen enums in this document have int as their underlying type, so
  /// casting one passes its declared number unchanged: PvGenAccessModeReadWrite becomes 4 and the
  /// Undefined members become 999.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetAccessMode")]
  public static extern void IPvGenApiFactory_SetAccessMode(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetRepresentation")]
  public static extern void IPvGenApiFactory_SetRepresentation(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetVisibility")]
  public static extern void IPvGenApiFactory_SetVisibility(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetCachable")]
  public static extern void IPvGenApiFactory_SetCachable(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Polling time as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPollingTime")]
  public static extern void IPvGenApiFactory_SetPollingTime(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetNameSpace")]
  public static extern void IPvGenApiFactory_SetNameSpace(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetTLLocked and SetStreamable each pass a 4-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetTLLocked")]
  public static extern void IPvGenApiFactory_SetTLLocked(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetStreamable")]
  public static extern void IPvGenApiFactory_SetStreamable(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Unit text as a UTF-16 string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetUnit")]
  public static extern void IPvGenApiFactory_SetUnit(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// SetPValue, SetPIsAvailable and SetPIsLocked each pass one string and return nothing. Their
  /// ...For counterparts further down take two strings and return a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPValue")]
  public static extern void IPvGenApiFactory_SetPValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPIsAvailable")]
  public static extern void IPvGenApiFactory_SetPIsAvailable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPIsLocked")]
  public static extern void IPvGenApiFactory_SetPIsLocked(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// _SWIG_0 passes three uints and an int; _SWIG_1 passes only the three uints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_MapChunk__SWIG_0")]
  public static extern void IPvGenApiFactory_MapChunk__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_MapChunk__SWIG_1")]
  public static extern void IPvGenApiFactory_MapChunk__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// _SWIG_0 passes three uints, an int and a BOOL. _SWIG_1 drops the BOOL, and _SWIG_2 drops the
  /// int as well.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_MapEvent__SWIG_0")]
  public static extern void IPvGenApiFactory_MapEvent__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4, int jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_MapEvent__SWIG_1")]
  public static extern void IPvGenApiFactory_MapEvent__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_MapEvent__SWIG_2")]
  public static extern void IPvGenApiFactory_MapEvent__SWIG_2(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// AddSelected and AddInvalidator each add one string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_AddSelected")]
  public static extern void IPvGenApiFactory_AddSelected(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_AddInvalidator")]
  public static extern void IPvGenApiFactory_AddInvalidator(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// _SWIG_0 passes a name and a uint, _SWIG_1 adds a second string and an int, and _SWIG_2 adds
  /// only the string. Here the overload number does not follow argument count: _SWIG_1 is the
  /// longest.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_AddEnumEntry__SWIG_0")]
  public static extern void IPvGenApiFactory_AddEnumEntry__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_AddEnumEntry__SWIG_1")]
  public static extern void IPvGenApiFactory_AddEnumEntry__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, uint jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_AddEnumEntry__SWIG_2")]
  public static extern void IPvGenApiFactory_AddEnumEntry__SWIG_2(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, uint jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  /// <summary>
  /// Adds one string and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_AddVariable")]
  public static extern void IPvGenApiFactory_AddVariable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// _SWIG_0 passes a handle and three longs, _SWIG_1 a handle and two, _SWIG_2 only the handle,
  /// and _SWIG_3 nothing beyond the factory. C# long is always 64 bits, so native code receives
  /// 64-bit integers in any process.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateInteger__SWIG_0")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateInteger__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3, long jarg4, long jarg5);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateInteger__SWIG_1")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateInteger__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3, long jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateInteger__SWIG_2")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateInteger__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateInteger__SWIG_3")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateInteger__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// Float version: _SWIG_0 passes a handle and two doubles, _SWIG_1 only the handle, and _SWIG_2
  /// nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateFloat__SWIG_0")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateFloat__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateFloat__SWIG_1")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateFloat__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateFloat__SWIG_2")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateFloat__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// The string, register, Boolean, command and enum creators each have a _SWIG_0 with one handle
  /// and a _SWIG_1 without it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateString__SWIG_0")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateString__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateString__SWIG_1")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateString__SWIG_1(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateRegister__SWIG_0")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateRegister__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateRegister__SWIG_1")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateRegister__SWIG_1(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateBoolean__SWIG_0")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateBoolean__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateBoolean__SWIG_1")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateBoolean__SWIG_1(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateCommand__SWIG_0")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateCommand__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateCommand__SWIG_1")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateCommand__SWIG_1(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateEnum__SWIG_0")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateEnum__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateEnum__SWIG_1")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateEnum__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes one UTF-16 string; the float variant below has the same shape.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateIntSwissKnife")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateIntSwissKnife(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateFloatSwissKnife")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateFloatSwissKnife(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The converters take three UTF-16 strings each.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateIntConverter")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateIntConverter(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_CreateFloatConverter")]
  public static extern global::System.IntPtr IPvGenApiFactory_CreateFloatConverter(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  /// <summary>
  /// The ...For entries name their target by string and return a result pointer, unlike the plain
  /// Set... entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_AddInvalidatorTo")]
  public static extern global::System.IntPtr IPvGenApiFactory_AddInvalidatorTo(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_AddSelectedTo")]
  public static extern global::System.IntPtr IPvGenApiFactory_AddSelectedTo(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPIsAvailableFor")]
  public static extern global::System.IntPtr IPvGenApiFactory_SetPIsAvailableFor(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// Three strings here, one more than the other ...For entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPIsAvailableForEnumEntry")]
  public static extern global::System.IntPtr IPvGenApiFactory_SetPIsAvailableForEnumEntry(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPIsLockedFor")]
  public static extern global::System.IntPtr IPvGenApiFactory_SetPIsLockedFor(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPValueFor")]
  public static extern global::System.IntPtr IPvGenApiFactory_SetPValueFor(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPMinFor")]
  public static extern global::System.IntPtr IPvGenApiFactory_SetPMinFor(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPMaxFor")]
  public static extern global::System.IntPtr IPvGenApiFactory_SetPMaxFor(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPIncFor")]
  public static extern global::System.IntPtr IPvGenApiFactory_SetPIncFor(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// SetPMin, SetPMax and SetPInc each pass one string and return nothing, beside their ...For
  /// forms that return a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPMin")]
  public static extern void IPvGenApiFactory_SetPMin(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPMax")]
  public static extern void IPvGenApiFactory_SetPMax(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvGenApiFactory_SetPInc")]
  public static extern void IPvGenApiFactory_SetPInc(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Deletes a GenDC software streaming source. It declares the software source's entries plus
  /// AssignGenDCManager, SetupGenDCContainer, GetGenDCStreamingMode and SetGenDCStreamingMode.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvSWStreamingChannelSourceGenDC")]
  public static extern void delete_IPvSWStreamingChannelSourceGenDC(HandleRef jarg1);

  /// <summary>
  /// Three interface conversions, one per interface part: GenDC source, software source and plain
  /// source.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_IPvSWStreamingChannelSourceGenDCSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_IPvSWStreamingChannelSourceGenDCSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// Passes a manager by HandleRef. If native code keeps that pointer, the manager's wrapper needs
  /// a reference of its own, because HandleRef covers only the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_AssignGenDCManager")]
  public static extern void IPvSWStreamingChannelSourceGenDC_AssignGenDCManager(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Nothing beyond the handle goes in, and nothing comes back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetupGenDCContainer")]
  public static extern void IPvSWStreamingChannelSourceGenDC_SetupGenDCContainer(HandleRef jarg1);

  /// <summary>
  /// The getter returns a BOOL directly; the setter takes one and returns a result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetGenDCStreamingMode")]
  public static extern bool IPvSWStreamingChannelSourceGenDC_GetGenDCStreamingMode(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetGenDCStreamingMode")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_SetGenDCStreamingMode(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Accessors for the mGDCManager field. The setter stores a pointer in the native object, and
  /// that stored pointer outlives the HandleRef's protection once the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_mGDCManager_set")]
  public static extern void IPvSWStreamingChannelSourceGenDC_mGDCManager_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_mGDCManager_get")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_mGDCManager_get(HandleRef jarg1);

  /// <summary>
  /// Buffer entries as on the software source: a bare IntPtr in and out, one export each.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_AllocBuffer")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_AllocBuffer(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_FreeBuffer")]
  public static extern void IPvSWStreamingChannelSourceGenDC_FreeBuffer(HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetTxNumBuffersToUse")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_GetTxNumBuffersToUse(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_QueueBuffer")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_QueueBuffer(HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// Here the plain PreQueueBufferProc is listed before its Explicit partner; both return a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_PreQueueBufferProc")]
  public static extern bool IPvSWStreamingChannelSourceGenDC_PreQueueBufferProc(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_PreQueueBufferProcSwigExplicitIPvSWStreamingChannelSourceGenDC")]
  public static extern bool IPvSWStreamingChannelSourceGenDC_PreQueueBufferProcSwigExplicitIPvSWStreamingChannelSourceGenDC(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_PostRetrieveBufferProcSwigExplicitIPvSWStreamingChannelSourceGenDC")]
  public static extern void IPvSWStreamingChannelSourceGenDC_PostRetrieveBufferProcSwigExplicitIPvSWStreamingChannelSourceGenDC(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_PostRetrieveBufferProc")]
  public static extern void IPvSWStreamingChannelSourceGenDC_PostRetrieveBufferProc(HandleRef jarg1);

  /// <summary>
  /// The buffer comes back through out IntPtr, with a separate result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_RetrieveBuffer")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_RetrieveBuffer(HandleRef jarg1, out global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_AbortQueuedBuffers")]
  public static extern void IPvSWStreamingChannelSourceGenDC_AbortQueuedBuffers(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetWidth")]
  public static extern uint IPvSWStreamingChannelSourceGenDC_GetWidth(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetHeight")]
  public static extern uint IPvSWStreamingChannelSourceGenDC_GetHeight(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetOffsetX")]
  public static extern uint IPvSWStreamingChannelSourceGenDC_GetOffsetX(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetOffsetY")]
  public static extern uint IPvSWStreamingChannelSourceGenDC_GetOffsetY(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetPixelType")]
  public static extern int IPvSWStreamingChannelSourceGenDC_GetPixelType(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetWidthInfo")]
  public static extern void IPvSWStreamingChannelSourceGenDC_GetWidthInfo(HandleRef jarg1, out uint jarg2, out uint jarg3, out uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetHeightInfo")]
  public static extern void IPvSWStreamingChannelSourceGenDC_GetHeightInfo(HandleRef jarg1, out uint jarg2, out uint jarg3, out uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetChunksSize")]
  public static extern uint IPvSWStreamingChannelSourceGenDC_GetChunksSize(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetPayloadSize")]
  public static extern uint IPvSWStreamingChannelSourceGenDC_GetPayloadSize(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetScanType")]
  public static extern int IPvSWStreamingChannelSourceGenDC_GetScanType(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetChunkModeActive")]
  public static extern bool IPvSWStreamingChannelSourceGenDC_GetChunkModeActive(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetChunkEnable")]
  public static extern bool IPvSWStreamingChannelSourceGenDC_GetChunkEnable(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetSupportedPixelType")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_GetSupportedPixelType(HandleRef jarg1, int jarg2, out int jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetSupportedChunk")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_GetSupportedChunk(HandleRef jarg1, int jarg2, out uint jarg3, HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetGevSCPSPacketSizeInfoSwigExplicitIPvSWStreamingChannelSourceGenDC")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_GetGevSCPSPacketSizeInfoSwigExplicitIPvSWStreamingChannelSourceGenDC(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_GetGevSCPSPacketSizeInfo")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_GetGevSCPSPacketSizeInfo(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetWidth")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_SetWidth(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetHeight")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_SetHeight(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetOffsetX")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_SetOffsetX(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetOffsetY")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_SetOffsetY(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetPixelType")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_SetPixelType(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetChunkModeActive")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_SetChunkModeActive(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetChunkEnable")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_SetChunkEnable(HandleRef jarg1, uint jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_OnOpen")]
  public static extern void IPvSWStreamingChannelSourceGenDC_OnOpen(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_OnClose")]
  public static extern void IPvSWStreamingChannelSourceGenDC_OnClose(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_OnStreamingStart")]
  public static extern void IPvSWStreamingChannelSourceGenDC_OnStreamingStart(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_OnStreamingStop")]
  public static extern void IPvSWStreamingChannelSourceGenDC_OnStreamingStop(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_CreateRegistersSwigExplicitIPvSWStreamingChannelSourceGenDC")]
  public static extern void IPvSWStreamingChannelSourceGenDC_CreateRegistersSwigExplicitIPvSWStreamingChannelSourceGenDC(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_CreateRegisters")]
  public static extern void IPvSWStreamingChannelSourceGenDC_CreateRegisters(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_CreateGenApiFeaturesSwigExplicitIPvSWStreamingChannelSourceGenDC")]
  public static extern void IPvSWStreamingChannelSourceGenDC_CreateGenApiFeaturesSwigExplicitIPvSWStreamingChannelSourceGenDC(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_CreateGenApiFeatures")]
  public static extern void IPvSWStreamingChannelSourceGenDC_CreateGenApiFeatures(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// IsPayloadTypeSupported also lists its plain export first. The order of declarations does not
  /// matter to the runtime.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_IsPayloadTypeSupported")]
  public static extern bool IPvSWStreamingChannelSourceGenDC_IsPayloadTypeSupported(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_IsPayloadTypeSupportedSwigExplicitIPvSWStreamingChannelSourceGenDC")]
  public static extern bool IPvSWStreamingChannelSourceGenDC_IsPayloadTypeSupportedSwigExplicitIPvSWStreamingChannelSourceGenDC(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetMultiPartAllowedSwigExplicitIPvSWStreamingChannelSourceGenDC")]
  public static extern void IPvSWStreamingChannelSourceGenDC_SetMultiPartAllowedSwigExplicitIPvSWStreamingChannelSourceGenDC(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetMultiPartAllowed")]
  public static extern void IPvSWStreamingChannelSourceGenDC_SetMultiPartAllowed(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetLargeLeaderTrailerEnabledSwigExplicitIPvSWStreamingChannelSourceGenDC")]
  public static extern void IPvSWStreamingChannelSourceGenDC_SetLargeLeaderTrailerEnabledSwigExplicitIPvSWStreamingChannelSourceGenDC(HandleRef jarg1, bool jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetLargeLeaderTrailerEnabled")]
  public static extern void IPvSWStreamingChannelSourceGenDC_SetLargeLeaderTrailerEnabled(HandleRef jarg1, bool jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetTestPayloadFormatModeSwigExplicitIPvSWStreamingChannelSourceGenDC")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_SetTestPayloadFormatModeSwigExplicitIPvSWStreamingChannelSourceGenDC(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_SetTestPayloadFormatMode")]
  public static extern global::System.IntPtr IPvSWStreamingChannelSourceGenDC_SetTestPayloadFormatMode(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_IPvSWStreamingChannelSourceGenDC")]
  public static extern global::System.IntPtr new_IPvSWStreamingChannelSourceGenDC();

  /// <summary>
  /// Forty-four delegates, 0 to 43: four more than IPvSWStreamingChannelSource, which also lacks
  /// the four GenDC methods declared here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvSWStreamingChannelSourceGenDC_director_connect")]
  public static extern void IPvSWStreamingChannelSourceGenDC_director_connect(HandleRef jarg1, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_0 delegate0, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_1 delegate1, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_2 delegate2, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_3 delegate3, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_4 delegate4, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_5 delegate5, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_6 delegate6, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_7 delegate7, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_8 delegate8, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_9 delegate9, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_10 delegate10, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_11 delegate11, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_12 delegate12, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_13 delegate13, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_14 delegate14, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_15 delegate15, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_16 delegate16, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_17 delegate17, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_18 delegate18, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_19 delegate19, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_20 delegate20, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_21 delegate21, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_22 delegate22, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_23 delegate23, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_24 delegate24, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_25 delegate25, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_26 delegate26, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_27 delegate27, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_28 delegate28, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_29 delegate29, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_30 delegate30, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_31 delegate31, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_32 delegate32, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_33 delegate33, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_34 delegate34, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_35 delegate35, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_36 delegate36, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_37 delegate37, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_38 delegate38, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_39 delegate39, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_40 delegate40, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_41 delegate41, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_42 delegate42, IPvSWStreamingChannelSourceGenDC.SwigDelegateIPvSWStreamingChannelSourceGenDC_43 delegate43);

  /// <summary>
  /// Deletes a plain streaming source. It declares no AllocBuffer, FreeBuffer,
  /// GetTxNumBuffersToUse, QueueBuffer, PreQueueBufferProc, PostRetrieveBufferProc, RetrieveBuffer
  /// or AbortQueuedBuffers; the software source declares all eight.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvStreamingChannelSource")]
  public static extern void delete_IPvStreamingChannelSource(HandleRef jarg1);

  /// <summary>
  /// Only one interface conversion, for the plain streaming-source interface.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// Geometry getters return a uint directly, one export each.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetWidth")]
  public static extern uint IPvStreamingChannelSource_GetWidth(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetHeight")]
  public static extern uint IPvStreamingChannelSource_GetHeight(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetOffsetX")]
  public static extern uint IPvStreamingChannelSource_GetOffsetX(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetOffsetY")]
  public static extern uint IPvStreamingChannelSource_GetOffsetY(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetPixelType")]
  public static extern int IPvStreamingChannelSource_GetPixelType(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetWidthInfo")]
  public static extern void IPvStreamingChannelSource_GetWidthInfo(HandleRef jarg1, out uint jarg2, out uint jarg3, out uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetHeightInfo")]
  public static extern void IPvStreamingChannelSource_GetHeightInfo(HandleRef jarg1, out uint jarg2, out uint jarg3, out uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetChunksSize")]
  public static extern uint IPvStreamingChannelSource_GetChunksSize(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetPayloadSize")]
  public static extern uint IPvStreamingChannelSource_GetPayloadSize(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetScanType")]
  public static extern int IPvStreamingChannelSource_GetScanType(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetChunkModeActive")]
  public static extern bool IPvStreamingChannelSource_GetChunkModeActive(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetChunkEnable")]
  public static extern bool IPvStreamingChannelSource_GetChunkEnable(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetSupportedPixelType")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_GetSupportedPixelType(HandleRef jarg1, int jarg2, out int jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetSupportedChunk")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_GetSupportedChunk(HandleRef jarg1, int jarg2, out uint jarg3, HandleRef jarg4);

  /// <summary>
  /// Packet-size information is paired even in this interface, with an out uint and a result
  /// pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetGevSCPSPacketSizeInfoSwigExplicitIPvStreamingChannelSource")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_GetGevSCPSPacketSizeInfoSwigExplicitIPvStreamingChannelSource(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_GetGevSCPSPacketSizeInfo")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_GetGevSCPSPacketSizeInfo(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// Setters take one value each and return a result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetWidth")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_SetWidth(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetHeight")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_SetHeight(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetOffsetX")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_SetOffsetX(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetOffsetY")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_SetOffsetY(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetPixelType")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_SetPixelType(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetChunkModeActive")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_SetChunkModeActive(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetChunkEnable")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_SetChunkEnable(HandleRef jarg1, uint jarg2, bool jarg3);

  /// <summary>
  /// OnOpen passes a UTF-16 string and a ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_OnOpen")]
  public static extern void IPvStreamingChannelSource_OnOpen(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_OnClose")]
  public static extern void IPvStreamingChannelSource_OnClose(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_OnStreamingStart")]
  public static extern void IPvStreamingChannelSource_OnStreamingStart(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_OnStreamingStop")]
  public static extern void IPvStreamingChannelSource_OnStreamingStop(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_CreateRegistersSwigExplicitIPvStreamingChannelSource")]
  public static extern void IPvStreamingChannelSource_CreateRegistersSwigExplicitIPvStreamingChannelSource(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_CreateRegisters")]
  public static extern void IPvStreamingChannelSource_CreateRegisters(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_CreateGenApiFeaturesSwigExplicitIPvStreamingChannelSource")]
  public static extern void IPvStreamingChannelSource_CreateGenApiFeaturesSwigExplicitIPvStreamingChannelSource(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_CreateGenApiFeatures")]
  public static extern void IPvStreamingChannelSource_CreateGenApiFeatures(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_IsPayloadTypeSupportedSwigExplicitIPvStreamingChannelSource")]
  public static extern bool IPvStreamingChannelSource_IsPayloadTypeSupportedSwigExplicitIPvStreamingChannelSource(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_IsPayloadTypeSupported")]
  public static extern bool IPvStreamingChannelSource_IsPayloadTypeSupported(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetMultiPartAllowedSwigExplicitIPvStreamingChannelSource")]
  public static extern void IPvStreamingChannelSource_SetMultiPartAllowedSwigExplicitIPvStreamingChannelSource(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetMultiPartAllowed")]
  public static extern void IPvStreamingChannelSource_SetMultiPartAllowed(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetLargeLeaderTrailerEnabledSwigExplicitIPvStreamingChannelSource")]
  public static extern void IPvStreamingChannelSource_SetLargeLeaderTrailerEnabledSwigExplicitIPvStreamingChannelSource(HandleRef jarg1, bool jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetLargeLeaderTrailerEnabled")]
  public static extern void IPvStreamingChannelSource_SetLargeLeaderTrailerEnabled(HandleRef jarg1, bool jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetTestPayloadFormatModeSwigExplicitIPvStreamingChannelSource")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_SetTestPayloadFormatModeSwigExplicitIPvStreamingChannelSource(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_SetTestPayloadFormatMode")]
  public static extern global::System.IntPtr IPvStreamingChannelSource_SetTestPayloadFormatMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Creates the native plain source.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_IPvStreamingChannelSource")]
  public static extern global::System.IntPtr new_IPvStreamingChannelSource();

  /// <summary>
  /// Thirty-two delegates, eight fewer than the software source, whose eight buffer entries this
  /// interface does not declare.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvStreamingChannelSource_director_connect")]
  public static extern void IPvStreamingChannelSource_director_connect(HandleRef jarg1, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_0 delegate0, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_1 delegate1, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_2 delegate2, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_3 delegate3, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_4 delegate4, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_5 delegate5, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_6 delegate6, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_7 delegate7, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_8 delegate8, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_9 delegate9, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_10 delegate10, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_11 delegate11, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_12 delegate12, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_13 delegate13, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_14 delegate14, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_15 delegate15, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_16 delegate16, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_17 delegate17, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_18 delegate18, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_19 delegate19, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_20 delegate20, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_21 delegate21, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_22 delegate22, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_23 delegate23, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_24 delegate24, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_25 delegate25, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_26 delegate26, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_27 delegate27, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_28 delegate28, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_29 delegate29, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_30 delegate30, IPvStreamingChannelSource.SwigDelegateIPvStreamingChannelSource_31 delegate31);

  /// <summary>
  /// Deletes a trigger-capable streaming source.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_PvStreamingChannelSourceTrigger")]
  public static extern void delete_PvStreamingChannelSourceTrigger(HandleRef jarg1);

  /// <summary>
  /// Three conversions: software source, plain source and register event sink, so this object also
  /// has an event-sink interface part.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_IPvRegisterEventSinkSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_IPvRegisterEventSinkSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// The only constructor, with two uints; there is no form without arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvStreamingChannelSourceTrigger")]
  public static extern global::System.IntPtr new_PvStreamingChannelSourceTrigger(uint jarg1, uint jarg2);

  /// <summary>
  /// Streaming start and stop come as Explicit/plain pairs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_OnStreamingStartSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_OnStreamingStartSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_OnStreamingStart")]
  public static extern void PvStreamingChannelSourceTrigger_OnStreamingStart(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_OnStreamingStopSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_OnStreamingStopSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_OnStreamingStop")]
  public static extern void PvStreamingChannelSourceTrigger_OnStreamingStop(HandleRef jarg1);

  /// <summary>
  /// PreQueueBufferProc has only the plain export here, while PostRetrieveBufferProc below keeps
  /// its pair.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PreQueueBufferProc")]
  public static extern bool PvStreamingChannelSourceTrigger_PreQueueBufferProc(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PostRetrieveBufferProcSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_PostRetrieveBufferProcSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PostRetrieveBufferProc")]
  public static extern void PvStreamingChannelSourceTrigger_PostRetrieveBufferProc(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateRegistersSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_CreateRegistersSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateRegisters")]
  public static extern void PvStreamingChannelSourceTrigger_CreateRegisters(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateGenApiFeaturesSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_CreateGenApiFeaturesSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateGenApiFeatures")]
  public static extern void PvStreamingChannelSourceTrigger_CreateGenApiFeatures(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// An out uint for the buffer count, and a result pointer back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_GetTxNumBuffersToUseSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_GetTxNumBuffersToUseSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_GetTxNumBuffersToUse")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_GetTxNumBuffersToUse(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// PreRead and PreWrite take one handle and return a result pointer; Persist takes two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PreReadSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_PreReadSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PreRead")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_PreRead(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PreWriteSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_PreWriteSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PreWrite")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_PreWrite(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PersistSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_PersistSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_Persist")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_Persist(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// FireTrigger pair: no arguments and nothing returned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_FireTriggerSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_FireTriggerSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_FireTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_FireTrigger(HandleRef jarg1);

  /// <summary>
  /// AddSelector and AddSelectorTriggerCallback each pass an int and a handle. If native code keeps
  /// the handle's pointer, its wrapper needs its own reference.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_AddSelector")]
  public static extern void PvStreamingChannelSourceTrigger_AddSelector(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_AddSelectorTriggerCallback")]
  public static extern void PvStreamingChannelSourceTrigger_AddSelectorTriggerCallback(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// A uint and a UTF-16 string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_AddSource")]
  public static extern void PvStreamingChannelSourceTrigger_AddSource(HandleRef jarg1, uint jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// GetMode returns a BOOL and GetSource a uint, both directly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_GetMode")]
  public static extern bool PvStreamingChannelSourceTrigger_GetMode(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_GetSource")]
  public static extern uint PvStreamingChannelSourceTrigger_GetSource(HandleRef jarg1);

  /// <summary>
  /// Four creator pairs (selector, mode, source, software), each with two handles after the source.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSelectorSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_CreateTriggerSelectorSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSelector")]
  public static extern void PvStreamingChannelSourceTrigger_CreateTriggerSelector(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateTriggerModeSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_CreateTriggerModeSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateTriggerMode")]
  public static extern void PvStreamingChannelSourceTrigger_CreateTriggerMode(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSourceSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_CreateTriggerSourceSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSource")]
  public static extern void PvStreamingChannelSourceTrigger_CreateTriggerSource(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSoftwareSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_CreateTriggerSoftwareSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSoftware")]
  public static extern void PvStreamingChannelSourceTrigger_CreateTriggerSoftware(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Packet-size pair with an out uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_GetGevSCPSPacketSizeInfoSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_GetGevSCPSPacketSizeInfoSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_GetGevSCPSPacketSizeInfo")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_GetGevSCPSPacketSizeInfo(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_IsPayloadTypeSupportedSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern bool PvStreamingChannelSourceTrigger_IsPayloadTypeSupportedSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_IsPayloadTypeSupported")]
  public static extern bool PvStreamingChannelSourceTrigger_IsPayloadTypeSupported(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_SetMultiPartAllowedSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_SetMultiPartAllowedSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_SetMultiPartAllowed")]
  public static extern void PvStreamingChannelSourceTrigger_SetMultiPartAllowed(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_SetLargeLeaderTrailerEnabledSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_SetLargeLeaderTrailerEnabledSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, bool jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_SetLargeLeaderTrailerEnabled")]
  public static extern void PvStreamingChannelSourceTrigger_SetLargeLeaderTrailerEnabled(HandleRef jarg1, bool jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_SetTestPayloadFormatModeSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_SetTestPayloadFormatModeSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_SetTestPayloadFormatMode")]
  public static extern global::System.IntPtr PvStreamingChannelSourceTrigger_SetTestPayloadFormatMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// PostRead and PostWrite take one handle and return nothing, unlike the Pre forms.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PostReadSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_PostReadSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PostRead")]
  public static extern void PvStreamingChannelSourceTrigger_PostRead(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PostWriteSwigExplicitPvStreamingChannelSourceTrigger")]
  public static extern void PvStreamingChannelSourceTrigger_PostWriteSwigExplicitPvStreamingChannelSourceTrigger(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_PostWrite")]
  public static extern void PvStreamingChannelSourceTrigger_PostWrite(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Forty-nine delegates, 0 to 48, the most of any class here. Each one must stay referenced while
  /// native code may call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvStreamingChannelSourceTrigger_director_connect")]
  public static extern void PvStreamingChannelSourceTrigger_director_connect(HandleRef jarg1, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_0 delegate0, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_1 delegate1, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_2 delegate2, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_3 delegate3, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_4 delegate4, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_5 delegate5, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_6 delegate6, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_7 delegate7, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_8 delegate8, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_9 delegate9, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_10 delegate10, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_11 delegate11, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_12 delegate12, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_13 delegate13, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_14 delegate14, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_15 delegate15, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_16 delegate16, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_17 delegate17, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_18 delegate18, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_19 delegate19, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_20 delegate20, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_21 delegate21, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_22 delegate22, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_23 delegate23, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_24 delegate24, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_25 delegate25, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_26 delegate26, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_27 delegate27, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_28 delegate28, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_29 delegate29, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_30 delegate30, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_31 delegate31, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_32 delegate32, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_33 delegate33, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_34 delegate34, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_35 delegate35, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_36 delegate36, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_37 delegate37, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_38 delegate38, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_39 delegate39, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_40 delegate40, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_41 delegate41, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_42 delegate42, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_43 delegate43, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_44 delegate44, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_45 delegate45, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_46 delegate46, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_47 delegate47, PvStreamingChannelSourceTrigger.SwigDelegatePvStreamingChannelSourceTrigger_48 delegate48);

  /// <summary>
  /// Deletes register info. All of its members are read-only; there are no _set entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvRegisterInfo")]
  public static extern void delete_IPvRegisterInfo(HandleRef jarg1);

  /// <summary>
  /// Context comes back as a bare pointer, and so does the name below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterInfo_GetContext")]
  public static extern global::System.IntPtr IPvRegisterInfo_GetContext(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterInfo_Name_get")]
  public static extern global::System.IntPtr IPvRegisterInfo_Name_get(HandleRef jarg1);

  /// <summary>
  /// Address and length as uints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterInfo_Address_get")]
  public static extern uint IPvRegisterInfo_Address_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterInfo_Length_get")]
  public static extern uint IPvRegisterInfo_Length_get(HandleRef jarg1);

  /// <summary>
  /// IsWritable, IsReadable and IsArrayOfBytes as BOOLs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterInfo_IsWritable_get")]
  public static extern bool IPvRegisterInfo_IsWritable_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterInfo_IsReadable_get")]
  public static extern bool IPvRegisterInfo_IsReadable_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterInfo_IsArrayOfBytes_get")]
  public static extern bool IPvRegisterInfo_IsArrayOfBytes_get(HandleRef jarg1);

  /// <summary>
  /// Deletes the transmitter interface, which declares a subset of PvTransmitterGEV's members.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvTransmitterGEV")]
  public static extern void delete_IPvTransmitterGEV(HandleRef jarg1);

  /// <summary>
  /// A ulong and two uints, as on PvTransmitterGEV.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTransmitterGEV_QueuePacketResend")]
  public static extern void IPvTransmitterGEV_QueuePacketResend(HandleRef jarg1, ulong jarg2, uint jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTransmitterGEV_IsOpen_get")]
  public static extern bool IPvTransmitterGEV_IsOpen_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTransmitterGEV_IsTransmitting_get")]
  public static extern bool IPvTransmitterGEV_IsTransmitting_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTransmitterGEV_ExtendedIDs_set")]
  public static extern void IPvTransmitterGEV_ExtendedIDs_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvTransmitterGEV_ExtendedIDs_get")]
  public static extern bool IPvTransmitterGEV_ExtendedIDs_get(HandleRef jarg1);

  /// <summary>
  /// Deletes a register event sink. The Pre hooks and Persist return a result pointer; the Post
  /// hooks return nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvRegisterEventSink")]
  public static extern void delete_IPvRegisterEventSink(HandleRef jarg1);

  /// <summary>
  /// Interface conversion from a bare IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_IPvRegisterEventSinkSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr IPvRegisterEventSink_IPvRegisterEventSinkSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// Each hook is an Explicit/plain pair that takes a handle after the sink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_PreReadSwigExplicitIPvRegisterEventSink")]
  public static extern global::System.IntPtr IPvRegisterEventSink_PreReadSwigExplicitIPvRegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_PreRead")]
  public static extern global::System.IntPtr IPvRegisterEventSink_PreRead(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_PostReadSwigExplicitIPvRegisterEventSink")]
  public static extern void IPvRegisterEventSink_PostReadSwigExplicitIPvRegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_PostRead")]
  public static extern void IPvRegisterEventSink_PostRead(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_PreWriteSwigExplicitIPvRegisterEventSink")]
  public static extern global::System.IntPtr IPvRegisterEventSink_PreWriteSwigExplicitIPvRegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_PreWrite")]
  public static extern global::System.IntPtr IPvRegisterEventSink_PreWrite(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_PostWriteSwigExplicitIPvRegisterEventSink")]
  public static extern void IPvRegisterEventSink_PostWriteSwigExplicitIPvRegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_PostWrite")]
  public static extern void IPvRegisterEventSink_PostWrite(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Persist takes two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_PersistSwigExplicitIPvRegisterEventSink")]
  public static extern global::System.IntPtr IPvRegisterEventSink_PersistSwigExplicitIPvRegisterEventSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_Persist")]
  public static extern global::System.IntPtr IPvRegisterEventSink_Persist(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Creates the native sink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_IPvRegisterEventSink")]
  public static extern global::System.IntPtr new_IPvRegisterEventSink();

  /// <summary>
  /// Five delegates, 0 to 4, as many as the hooks declared above (PreRead, PostRead, PreWrite,
  /// PostWrite, Persist).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvRegisterEventSink_director_connect")]
  public static extern void IPvRegisterEventSink_director_connect(HandleRef jarg1, IPvRegisterEventSink.SwigDelegateIPvRegisterEventSink_0 delegate0, IPvRegisterEventSink.SwigDelegateIPvRegisterEventSink_1 delegate1, IPvRegisterEventSink.SwigDelegateIPvRegisterEventSink_2 delegate2, IPvRegisterEventSink.SwigDelegateIPvRegisterEventSink_3 delegate3, IPvRegisterEventSink.SwigDelegateIPvRegisterEventSink_4 delegate4);

  /// <summary>
  /// Upcast for the frame-start selector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorFrameStart_SWIGUpcast")]
  public static extern global::System.IntPtr PvTriggerSelectorFrameStart_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_PvTriggerSelectorFrameStart")]
  public static extern void delete_PvTriggerSelectorFrameStart(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvTriggerSelectorFrameStart__SWIG_0")]
  public static extern global::System.IntPtr new_PvTriggerSelectorFrameStart__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvTriggerSelectorFrameStart__SWIG_1")]
  public static extern global::System.IntPtr new_PvTriggerSelectorFrameStart__SWIG_1();

  /// <summary>
  /// Rearm and FireTrigger are this selector's only operation exports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorFrameStart_Rearm")]
  public static extern void PvTriggerSelectorFrameStart_Rearm(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvTriggerSelectorFrameStart_FireTrigger")]
  public static extern void PvTriggerSelectorFrameStart_FireTrigger(HandleRef jarg1);

  /// <summary>
  /// Deletes the virtual device interface. Its entries repeat most of PvSoftDeviceGEV's operations
  /// under separate exports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvVirtualDeviceGEV")]
  public static extern void delete_IPvVirtualDeviceGEV(HandleRef jarg1);

  /// <summary>
  /// User-set count as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_SetUserSetCount")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_SetUserSetCount(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Passes the notify object by HandleRef. If native code keeps it, its wrapper and delegate need
  /// their own reference.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_SetUserSetNotify")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_SetUserSetNotify(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Passes an IActionHandler's handle. Native code later calls the handler through the delegate it
  /// stored in swigDelegate0, so the IActionHandler must stay referenced and undisposed for as long
  /// as it is installed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_SetActionHandler")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_SetActionHandler(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Register and unregister take the sink by HandleRef and return a result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_RegisterEventSink")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_RegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_UnregisterEventSink")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_UnregisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Start takes one UTF-16 string and returns a result pointer; Stop takes nothing beyond the
  /// handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_Start")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_Start(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_Stop")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_Stop(HandleRef jarg1);

  /// <summary>
  /// The getters for info, register map, statistics and messaging channel return bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_GetInfo")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_GetInfo(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_GetRegisterMap")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_GetRegisterMap(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_GetStatistics")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_GetStatistics(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_GetMessagingChannel")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_GetMessagingChannel(HandleRef jarg1);

  /// <summary>
  /// Takes one handle and returns a result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEV_GetGenICamXMLFile")]
  public static extern global::System.IntPtr IPvVirtualDeviceGEV_GetGenICamXMLFile(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Deletes a statistics object. Reset returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_IPvVirtualDeviceGEVStatistics")]
  public static extern void delete_IPvVirtualDeviceGEVStatistics(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_Reset")]
  public static extern void IPvVirtualDeviceGEVStatistics_Reset(HandleRef jarg1);

  /// <summary>
  /// Each statistic is a 64-bit ulong read by its own call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_ReadMemsReceived_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_ReadMemsReceived_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_WriteMemsReceived_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_WriteMemsReceived_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_ReadRegsReceived_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_ReadRegsReceived_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_WriteRegsReceived_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_WriteRegsReceived_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_DiscoveriesReceived_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_DiscoveriesReceived_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_ActionCommandsReceived_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_ActionCommandsReceived_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_ForceIpsReceived_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_ForceIpsReceived_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_PacketResendRequestsReceived_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_PacketResendRequestsReceived_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_PendingAcksIssued_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_PendingAcksIssued_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_RetriesReceived_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_RetriesReceived_get(HandleRef jarg1);

  /// <summary>
  /// RetriesReceivedMax and EventRetriesIssuedMax sit beside the running counters of the same
  /// names.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_RetriesReceivedMax_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_RetriesReceivedMax_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_EventsIssued_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_EventsIssued_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_EventDatasIssued_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_EventDatasIssued_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_EventRetriesIssued_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_EventRetriesIssued_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_EventRetriesIssuedMax_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_EventRetriesIssuedMax_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_SessionsOpened_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_SessionsOpened_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_SessionsClosed_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_SessionsClosed_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_HeartbeatFailedCount_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_HeartbeatFailedCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_IPvVirtualDeviceGEVStatistics_GVSPTestPacketsIssued_get")]
  public static extern ulong IPvVirtualDeviceGEVStatistics_GVSPTestPacketsIssued_get(HandleRef jarg1);

  /// <summary>
  /// Upcast for the soft device; Snapshot creates one as camera.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_SWIGUpcast")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_delete_PvSoftDeviceGEV")]
  public static extern void delete_PvSoftDeviceGEV(HandleRef jarg1);

  /// <summary>
  /// Constructor with no arguments; Snapshot uses new PvSoftDeviceGEV().
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_new_PvSoftDeviceGEV")]
  public static extern global::System.IntPtr new_PvSoftDeviceGEV();

  /// <summary>
  /// Returns a bare pointer to the device's info object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_GetInfo")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_GetInfo(HandleRef jarg1);

  /// <summary>
  /// AddStream for the concrete device, a separate export from IPvSoftDeviceGEV_AddStream.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_AddStream")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_AddStream(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_SetUserSetCount")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_SetUserSetCount(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_SetUserSetNotify")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_SetUserSetNotify(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_SetTCPTransportEnabled")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_SetTCPTransportEnabled(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_SetRTPProtocolEnabled")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_SetRTPProtocolEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetStreamTimestamping is declared only for PvSoftDeviceGEV; IPvSoftDeviceGEV has no export for
  /// it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_SetStreamTimestamping")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_SetStreamTimestamping(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The same rule as the interface's SetActionHandler applies: the handler must outlive its
  /// installation.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_SetActionHandler")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_SetActionHandler(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_GetRegisterMap")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_GetRegisterMap(HandleRef jarg1);

  /// <summary>
  /// Start takes one UTF-16 string, marshaled only for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_Start")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_Start(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Stop returns a result pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_Stop")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_Stop(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_GetStatistics")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_GetStatistics(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_GetMessagingChannel")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_GetMessagingChannel(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_RegisterEventSink")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_RegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_UnregisterEventSink")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_UnregisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_GetGenICamXMLFile")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_GetGenICamXMLFile(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The last entry: the GenDC toggle for the concrete device, taking a BOOL and returning a result
  /// pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibEdge64", EntryPoint="CSharp_PvSoftDeviceGEV_SetGenDCEnabled")]
  public static extern global::System.IntPtr PvSoftDeviceGEV_SetGenDCEnabled(HandleRef jarg1, bool jarg2);
}
