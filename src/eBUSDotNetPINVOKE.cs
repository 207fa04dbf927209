/*
 * Declares the managed entry points into the 64-bit native library, plus the plumbing that lets
 * that library report errors and return strings. Each extern method binds to an exported native
 * function through its EntryPoint string, not its C# name, and passes native objects as HandleRef
 * or raw IntPtr. When this class is first initialized, the nested helpers register managed
 * delegates with the native side. Native failures then land in a per-thread pending-exception slot
 * that callers read through SWIGPendingException. The two factory methods at the end query a
 * native object's type and wrap its pointer in the most specific managed class.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Static-only gateway to the native library. It is internal, so only code in this assembly can
/// call the raw entry points and take on the pointer-ownership rules they carry.
/// </summary>
internal class eBUSDotNetPINVOKE {

  /// <summary>
  /// Only the construction matters. Creating an instance forces SWIGExceptionHelper's static
  /// constructor to run, which registers the error callbacks before any extern below can execute.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Construction triggers SWIGStringHelper's static constructor, which registers the string
  /// callback at the same moment as the error callbacks.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Turns error reports from the native library into pending managed exceptions. Its static
  /// delegates are handed to the native side once; the native side then calls whichever delegate
  /// matches the kind of error, passing the message text.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Shape of the eleven plain error callbacks. The native side calls them through function
    /// pointers. No MarshalAs is given, so the message string uses the default delegate string
    /// marshaling.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    /// <summary>
    /// Shape of the three argument-error callbacks, which also receive the name of the offending
    /// parameter.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// All delegates are held in static fields so they stay reachable for the life of the process.
    /// An unmanaged function pointer made from a delegate is valid only while that delegate is
    /// alive, so a collected delegate would fault on the next native error report.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    /// <summary>
    /// Second registration slot. The native side picks delegates by position in the registration
    /// call, so this field's place in that call decides which native error reaches
    /// ArithmeticException.
    /// </summary>
    static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    /// <summary>
    /// Seventh slot; it maps the native I/O error kind to System.IO.IOException.
    /// </summary>
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    /// <summary>
    /// Last of the eleven slots; the catch-all SystemException mapping.
    /// </summary>
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// These three carry a parameter name and are registered by a separate call, because their
    /// signature differs from the single-string callbacks.
    /// </summary>
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Takes eleven delegates in a fixed order. The native side stores them by position, so
    /// reordering parameters here or in the static constructor would silently route native errors
    /// to the wrong exception type. Each delegate is marshaled to an unmanaged function pointer for
    /// the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="SWIGRegisterExceptionCallbacks_eBUSDotNet")]
    public static extern void SWIGRegisterExceptionCallbacks_eBUSDotNet(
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
    /// The C# method name differs from the EntryPoint string. Only EntryPoint decides which
    /// exported symbol is bound, so the managed name can change freely. A wrong entry string
    /// surfaces as EntryPointNotFoundException at the first call, not at load.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_eBUSDotNet")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_eBUSDotNet(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Every SetPending helper has the same shape. Retrieve is evaluated as a constructor argument
    /// before Set runs, so an exception already pending on this thread becomes the new one's inner
    /// exception, and the slot is empty when Set checks it. Repeated native errors therefore nest,
    /// with the newest outermost.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new global::System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Same chaining as above. Only the exception type differs, chosen by which registration slot
    /// the native side invoked.
    /// </summary>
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
    /// Fully qualified with global::, like every framework type in this file, so a user type or
    /// namespace named System cannot shadow the intended framework type.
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
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new global::System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException has a constructor taking message, parameter name and inner exception
    /// together. So here, unlike the next two helpers, the earlier pending exception survives as a
    /// real inner exception object.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor that takes both a parameter name and an inner
    /// exception, so an earlier pending exception is folded into the message text instead. For
    /// example, message "value missing" with a pending exception whose Message is "timeout" becomes
    /// "value missing Inner Exception: timeout". The earlier exception's type and stack trace are
    /// lost.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // Argument order is paramName first, then message, which is the reverse of the
      // ArgumentException call above. Swapping them would put the text into ParamName.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same folding of an earlier pending exception's message as for ArgumentNullException, because
    /// ArgumentOutOfRangeException likewise only offers (paramName, message) without an inner
    /// exception.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, when the outer class's field initializer first creates an instance. Both
    /// registrations complete here, before any native entry point of the outer class is reached, so
    /// native code never reports an error through an unregistered callback.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_eBUSDotNet(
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

      // Second registration, for the three two-string delegates. The order argument,
      // argument-null, argument-out-of-range must match the native registration's parameter order.
      SWIGRegisterExceptionCallbacksArgument_eBUSDotNet(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Holds at most one exception per thread, filled by the native error callbacks, until managed
  /// code collects it. A caller can test Pending after a native call and take the exception with
  /// Retrieve. The slot is per thread, while the counter is shared across all threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. The null initializer only runs on the thread
    /// that initializes the class, but null is the default on every other thread too, so every
    /// thread starts empty.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Process-wide number of filled slots across all threads, changed only under exceptionsLock.
    /// For example, one exception pending on thread A and one on thread B gives 2, yet Pending on B
    /// still looks only at B's own slot.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Assigned in the static constructor, which the runtime completes before Set or Retrieve can
    /// execute, so lock never receives null.
    /// </summary>
    private static global::System.Object exceptionsLock = null;

    /// <summary>
    /// True only when some thread has something pending and this thread's own slot is filled. The
    /// shared counter is tested first, so when it is zero the thread-static slot is not read at
    /// all.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        // With the counter at 1 because thread A is pending, a call from thread B passes this test
        // but fails the next one, so B correctly gets false.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Stores e in this thread's slot and increments the shared counter. If the slot is already
    /// filled, meaning an earlier native error was never retrieved, it throws ApplicationException.
    /// That exception carries the missed exception's text in its message and e as its inner
    /// exception, and the slot keeps the old exception.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is written outside the lock because only this thread can touch it; the lock below
      // guards just the shared counter.
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Takes this thread's pending exception and clears the slot, or returns null when nothing is
    /// pending here. The counter is decremented only when an exception was actually taken, which
    /// keeps it equal to the number of filled slots. A second call in a row returns null.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // A zero counter means no thread has anything pending, so the thread-static read is skipped.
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
    /// Creates the lock object. Because the class has an explicit static constructor, the runtime
    /// runs it just before the first access to any static member, so exceptionsLock is set in time.
    /// </summary>
    static SWIGPendingException() {
      exceptionsLock = new global::System.Object();
    }
  }

  /// <summary>
  /// Lets the native library create managed strings by calling back into managed code. The
  /// conversion itself is done by the interop marshaler on entry to and exit from CreateString.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// The single parameter is named message but carries any native string to be converted, not
    /// just error text.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Kept in a static field for the same reason as the error delegates: the registered function
    /// pointer stays valid only while this delegate object is reachable.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Called once, from the static constructor below, with the delegate above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="SWIGRegisterStringCallback_eBUSDotNet")]
    public static extern void SWIGRegisterStringCallback_eBUSDotNet(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. The useful work happens during marshaling, where the native
    /// character pointer becomes a managed string on the way in and the returned string is
    /// marshaled back out to the native caller.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Registers the string callback exactly once, triggered by the outer class's swigStringHelper
    /// field initializer.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_eBUSDotNet(stringDelegate);
    }
  }


  /// <summary>
  /// Its body is empty, but its presence matters. A class with an explicit static constructor is
  /// not marked beforefieldinit, so the two helper fields above are initialized exactly when this
  /// class is first used. Both callback sets are therefore registered before the first extern call
  /// goes out.
  /// </summary>
  static eBUSDotNetPINVOKE() {
  }

  /// <summary>
  /// From here on, each extern binds to one exported native function named by its EntryPoint. A
  /// HandleRef argument pairs the native pointer with its managed wrapper and keeps that wrapper
  /// reachable until the call returns, so a finalizer cannot free the native object mid-call. A
  /// delete_ function releases one native object and must be called at most once per owned pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCContainerFlagsGroup")]
  public static extern void delete_GenDCContainerFlagsGroup(HandleRef jarg1);

  /// <summary>
  /// A _set/_get pair reads and writes one member of the native structure directly. Here the flags
  /// group is a single 16-bit value, so any ushort from 0 to 65535 passes through unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerFlagsGroup_Value_set")]
  public static extern void GenDCContainerFlagsGroup_Value_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerFlagsGroup_Value_get")]
  public static extern ushort GenDCContainerFlagsGroup_Value_get(HandleRef jarg1);

  /// <summary>
  /// A new_ function returns a raw IntPtr to a freshly created native object. The caller becomes
  /// responsible for wrapping it and, if it owns it, eventually passing it to the matching delete_
  /// function, here delete_GenDCContainerFlagsGroup.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCContainerFlagsGroup")]
  public static extern global::System.IntPtr new_GenDCContainerFlagsGroup();

  /// <summary>
  /// Converts a pointer to the derived native object into a pointer to its base-class part. Under
  /// C++ inheritance that part may sit at a different address, so the derived pointer must not be
  /// reused as a base pointer directly. It takes IntPtr rather than HandleRef, so nothing keeps the
  /// object alive during this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2D_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCPartHeader2D_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Releases a 2D part header created by new_GenDCPartHeader2D.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartHeader2D")]
  public static extern void delete_GenDCPartHeader2D(HandleRef jarg1);

  /// <summary>
  /// Creates a native 2D part header with no arguments; its fields are then filled through the
  /// part-header accessors further down.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartHeader2D")]
  public static extern global::System.IntPtr new_GenDCPartHeader2D();

  /// <summary>
  /// Releases a container header base object. The accessors that follow mirror the native field
  /// widths: byte for version parts, ushort, uint, ulong and long for sizes and offsets.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCContainerHeaderBase")]
  public static extern void delete_GenDCContainerHeaderBase(HandleRef jarg1);

  /// <summary>
  /// Signature is passed as a signed int. The expected value is available from GDC_SIGNATURE_get
  /// further down, which a caller can compare against.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Signature_set")]
  public static extern void GenDCContainerHeaderBase_Signature_set(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Signature_get")]
  public static extern int GenDCContainerHeaderBase_Signature_get(HandleRef jarg1);

  /// <summary>
  /// The three version parts are each one byte, so each is limited to 0 through 255; a larger
  /// managed value must be narrowed before the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_VersionMajor_set")]
  public static extern void GenDCContainerHeaderBase_VersionMajor_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_VersionMajor_get")]
  public static extern byte GenDCContainerHeaderBase_VersionMajor_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_VersionMinor_set")]
  public static extern void GenDCContainerHeaderBase_VersionMinor_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_VersionMinor_get")]
  public static extern byte GenDCContainerHeaderBase_VersionMinor_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_VersionSubMinor_set")]
  public static extern void GenDCContainerHeaderBase_VersionSubMinor_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_VersionSubMinor_get")]
  public static extern byte GenDCContainerHeaderBase_VersionSubMinor_get(HandleRef jarg1);

  /// <summary>
  /// Reserved byte field, exposed with the same set/get pattern as every other field of the header.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Reserved_set")]
  public static extern void GenDCContainerHeaderBase_Reserved_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Reserved_get")]
  public static extern byte GenDCContainerHeaderBase_Reserved_get(HandleRef jarg1);

  /// <summary>
  /// HeaderType is written as ushort but read back as int by the getter below. The two halves of
  /// the pair use different managed types for the same field, so values read back are widened, not
  /// truncated.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_HeaderType_set")]
  public static extern void GenDCContainerHeaderBase_HeaderType_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_HeaderType_get")]
  public static extern int GenDCContainerHeaderBase_HeaderType_get(HandleRef jarg1);

  /// <summary>
  /// Flags is a nested structure, so it is written from another native object passed as a second
  /// handle and read back as a raw pointer rather than a number.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Flags_set")]
  public static extern void GenDCContainerHeaderBase_Flags_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns an IntPtr to a native flags-group object; the value inside is read through
  /// GenDCContainerFlagsGroup_Value_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Flags_get")]
  public static extern global::System.IntPtr GenDCContainerHeaderBase_Flags_get(HandleRef jarg1);

  /// <summary>
  /// HeaderSize is 32-bit unsigned, so a header can describe at most 4294967295 bytes of itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_HeaderSize_set")]
  public static extern void GenDCContainerHeaderBase_HeaderSize_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_HeaderSize_get")]
  public static extern uint GenDCContainerHeaderBase_HeaderSize_get(HandleRef jarg1);

  /// <summary>
  /// Id is a full unsigned 64-bit value; no narrowing happens across the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Id_set")]
  public static extern void GenDCContainerHeaderBase_Id_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Id_get")]
  public static extern ulong GenDCContainerHeaderBase_Id_get(HandleRef jarg1);

  /// <summary>
  /// VariableFields works like Flags: a nested native structure, written by handle and read back as
  /// a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_VariableFields_set")]
  public static extern void GenDCContainerHeaderBase_VariableFields_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_VariableFields_get")]
  public static extern global::System.IntPtr GenDCContainerHeaderBase_VariableFields_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Reserved16_set")]
  public static extern void GenDCContainerHeaderBase_Reserved16_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Reserved16_get")]
  public static extern ushort GenDCContainerHeaderBase_Reserved16_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Reserved32_set")]
  public static extern void GenDCContainerHeaderBase_Reserved32_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_Reserved32_get")]
  public static extern uint GenDCContainerHeaderBase_Reserved32_get(HandleRef jarg1);

  /// <summary>
  /// DataSize is unsigned 64-bit while DataOffset below is signed 64-bit, matching the native field
  /// types. An offset past 9223372036854775807 therefore cannot be expressed through the setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_DataSize_set")]
  public static extern void GenDCContainerHeaderBase_DataSize_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_DataSize_get")]
  public static extern ulong GenDCContainerHeaderBase_DataSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_DataOffset_set")]
  public static extern void GenDCContainerHeaderBase_DataOffset_set(HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_DataOffset_get")]
  public static extern long GenDCContainerHeaderBase_DataOffset_get(HandleRef jarg1);

  /// <summary>
  /// DescriptorSize and ComponentCount are 32-bit unsigned counts on the native header.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_DescriptorSize_set")]
  public static extern void GenDCContainerHeaderBase_DescriptorSize_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_DescriptorSize_get")]
  public static extern uint GenDCContainerHeaderBase_DescriptorSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_ComponentCount_set")]
  public static extern void GenDCContainerHeaderBase_ComponentCount_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeaderBase_ComponentCount_get")]
  public static extern uint GenDCContainerHeaderBase_ComponentCount_get(HandleRef jarg1);

  /// <summary>
  /// Creates a container header base object, to be released with delete_GenDCContainerHeaderBase.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCContainerHeaderBase")]
  public static extern global::System.IntPtr new_GenDCContainerHeaderBase();

  /// <summary>
  /// Releases a native list of parameter objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvGenParameterList")]
  public static extern void delete_PvGenParameterList(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvGenParameterList")]
  public static extern global::System.IntPtr new_PvGenParameterList();

  /// <summary>
  /// Empties the list. Whether the listed parameter objects are destroyed depends on the native
  /// side, so wrappers for them should not be assumed invalid or valid afterward.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterList_Clear")]
  public static extern void PvGenParameterList_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends the parameter given by the second handle to the list given by the first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterList_Add")]
  public static extern void PvGenParameterList_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Fetches one item by uint index and returns a raw pointer to it. The valid range is bounded by
  /// PvGenParameterList_PvSize_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterList_GetItem")]
  public static extern global::System.IntPtr PvGenParameterList_GetItem(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// GetFirst and GetNext take only the list handle, so the iteration position lives inside the
  /// native list. Interleaving two walks over the same list would make them disturb each other.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterList_GetFirst")]
  public static extern global::System.IntPtr PvGenParameterList_GetFirst(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterList_GetNext")]
  public static extern global::System.IntPtr PvGenParameterList_GetNext(HandleRef jarg1);

  /// <summary>
  /// Number of items currently in the list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterList_PvSize_get")]
  public static extern uint PvGenParameterList_PvSize_get(HandleRef jarg1);

  /// <summary>
  /// Releases an H.264 access-unit object. The methods after it manage a block of NAL data plus
  /// per-unit NAL entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvH264AccessUnit")]
  public static extern void delete_IPvH264AccessUnit(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to the start of the NAL data block. Its length is NALDataSize_get, and
  /// it can only be read safely while the access unit still holds that block.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_GetNALDataPtr")]
  public static extern global::System.IntPtr IPvH264AccessUnit_GetNALDataPtr(HandleRef jarg1);

  /// <summary>
  /// Looks up one NAL unit by the uint index in jarg2 and reports a pointer and a uint length
  /// through the two out parameters. The IntPtr return is separate from those outputs. With out,
  /// the marshaler ignores incoming values and copies back whatever the native side writes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_GetNALPtr")]
  public static extern global::System.IntPtr IPvH264AccessUnit_GetNALPtr(HandleRef jarg1, uint jarg2, out global::System.IntPtr jarg3, out uint jarg4);

  /// <summary>
  /// Returns bool using default P/Invoke bool marshaling, a 4-byte integer where any nonzero value
  /// means true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_HasSPS")]
  public static extern bool IPvH264AccessUnit_HasSPS(HandleRef jarg1);

  /// <summary>
  /// Two overloads of one native Alloc: _0 passes a ulong size and a uint, while _1 passes only the
  /// size and leaves the trailing uint to the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_Alloc__SWIG_0")]
  public static extern global::System.IntPtr IPvH264AccessUnit_Alloc__SWIG_0(HandleRef jarg1, ulong jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_Alloc__SWIG_1")]
  public static extern global::System.IntPtr IPvH264AccessUnit_Alloc__SWIG_1(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Frees the data allocated through Alloc, as opposed to delete_IPvH264AccessUnit, which destroys
  /// the object itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_Free")]
  public static extern void IPvH264AccessUnit_Free(HandleRef jarg1);

  /// <summary>
  /// Resets the access unit's contents, as distinct from Free, which gives up the allocated memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_Reset")]
  public static extern void IPvH264AccessUnit_Reset(HandleRef jarg1);

  /// <summary>
  /// Adds a NAL unit from a raw pointer and uint length. If that pointer comes from a managed
  /// array, the array must be pinned for the duration of the call, because the garbage collector
  /// may otherwise move it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_AddNAL")]
  public static extern global::System.IntPtr IPvH264AccessUnit_AddNAL(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3);

  /// <summary>
  /// Copies NAL data from a raw pointer. The three uint values follow the pointer; their meaning is
  /// defined by the native method and is not visible from the signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_CopyNALData")]
  public static extern global::System.IntPtr IPvH264AccessUnit_CopyNALData(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4, uint jarg5);

  /// <summary>
  /// PvSize, NALDataSize and NALCount are read-only views of the native access unit's current
  /// state.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_PvSize_get")]
  public static extern uint IPvH264AccessUnit_PvSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_NALDataSize_get")]
  public static extern uint IPvH264AccessUnit_NALDataSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_NALCount_get")]
  public static extern uint IPvH264AccessUnit_NALCount_get(HandleRef jarg1);

  /// <summary>
  /// Duration as an unsigned 64-bit value; the unit is defined by the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_PvDuration_get")]
  public static extern ulong IPvH264AccessUnit_PvDuration_get(HandleRef jarg1);

  /// <summary>
  /// Width and height of the coded picture, followed by four per-edge offset getters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_Width_get")]
  public static extern uint IPvH264AccessUnit_Width_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_Height_get")]
  public static extern uint IPvH264AccessUnit_Height_get(HandleRef jarg1);

  /// <summary>
  /// The four Offset getters report top, left, bottom and right separately, each as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_OffsetTop_get")]
  public static extern uint IPvH264AccessUnit_OffsetTop_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_OffsetLeft_get")]
  public static extern uint IPvH264AccessUnit_OffsetLeft_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_OffsetBottom_get")]
  public static extern uint IPvH264AccessUnit_OffsetBottom_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvH264AccessUnit_OffsetRight_get")]
  public static extern uint IPvH264AccessUnit_OffsetRight_get(HandleRef jarg1);

  /// <summary>
  /// Releases a JPEG view object. Its getters expose a data pointer, a one-byte flag, a tick
  /// frequency, a format code and a 64-bit size.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvImageJPEG")]
  public static extern void delete_IPvImageJPEG(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the JPEG bytes. Its length comes from IPvImageJPEG_DataSize_get, which is ulong
  /// and so may exceed what a managed array can hold.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImageJPEG_GetDataPointer")]
  public static extern global::System.IntPtr IPvImageJPEG_GetDataPointer(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImageJPEG_Flag_get")]
  public static extern byte IPvImageJPEG_Flag_get(HandleRef jarg1);

  /// <summary>
  /// Tick frequency of the timestamp counter as ulong, useful for turning raw timestamps elsewhere
  /// into time units.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImageJPEG_TimestampTickFrequency_get")]
  public static extern ulong IPvImageJPEG_TimestampTickFrequency_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImageJPEG_DataFormat_get")]
  public static extern uint IPvImageJPEG_DataFormat_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImageJPEG_DataSize_get")]
  public static extern ulong IPvImageJPEG_DataSize_get(HandleRef jarg1);

  /// <summary>
  /// Releases a native parameter event sink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvGenEventSink")]
  public static extern void delete_PvGenEventSink(HandleRef jarg1);

  /// <summary>
  /// Takes a raw pointer and returns another raw pointer to the interface part of the sink object.
  /// Like the upcasts, it uses IntPtr, so the caller must keep the sink alive during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEventSink_PvGenEventSinkSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr PvGenEventSink_PvGenEventSinkSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// Invokes the sink's update handler on the native object for the parameter passed as the second
  /// handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEventSink_OnParameterUpdate")]
  public static extern void PvGenEventSink_OnParameterUpdate(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Upcast from the multipart container to its base, with the same address-adjustment purpose as
  /// the other upcasts.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainer_SWIGUpcast")]
  public static extern global::System.IntPtr IPvMultiPartContainer_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvMultiPartContainer")]
  public static extern void delete_IPvMultiPartContainer(HandleRef jarg1);

  /// <summary>
  /// Releases a native state stack.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvGenStateStack")]
  public static extern void delete_PvGenStateStack(HandleRef jarg1);

  /// <summary>
  /// Creates a state stack from another native object passed by handle. The object's lifetime
  /// relative to the stack is governed by the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvGenStateStack")]
  public static extern global::System.IntPtr new_PvGenStateStack(HandleRef jarg1);

  /// <summary>
  /// Sets an integer parameter by name through the stack. Names are marshaled as null-terminated
  /// UTF-16 (LPWStr), and a null managed string is passed as a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenStateStack_SetIntegerValue")]
  public static extern global::System.IntPtr PvGenStateStack_SetIntegerValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, long jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenStateStack_SetFloatValue")]
  public static extern global::System.IntPtr PvGenStateStack_SetFloatValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, double jarg3);

  /// <summary>
  /// Overload _0 sets an enum parameter by entry name; _1 below sets it by its 64-bit integer
  /// value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenStateStack_SetEnumValue__SWIG_0")]
  public static extern global::System.IntPtr PvGenStateStack_SetEnumValue__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenStateStack_SetEnumValue__SWIG_1")]
  public static extern global::System.IntPtr PvGenStateStack_SetEnumValue__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, long jarg3);

  /// <summary>
  /// The bool value is marshaled as a 4-byte integer by default, so the native parameter must
  /// accept that width.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenStateStack_SetBooleanValue")]
  public static extern global::System.IntPtr PvGenStateStack_SetBooleanValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, bool jarg3);

  /// <summary>
  /// Both the parameter name and the new string value travel as UTF-16 pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenStateStack_SetStringValue")]
  public static extern global::System.IntPtr PvGenStateStack_SetStringValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// Releases a native string object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvString")]
  public static extern void delete_PvString(HandleRef jarg1);

  /// <summary>
  /// Three constructor overloads: empty (_0), from a UTF-16 string (_1), and from a string plus a
  /// uint (_2).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvString__SWIG_0")]
  public static extern global::System.IntPtr new_PvString__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvString__SWIG_1")]
  public static extern global::System.IntPtr new_PvString__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvString__SWIG_2")]
  public static extern global::System.IntPtr new_PvString__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string jarg1, uint jarg2);

  /// <summary>
  /// Assigns new text and returns a string. For a string return marshaled as LPWStr, the marshaler
  /// builds the managed string from the returned pointer and then releases that pointer with
  /// CoTaskMemFree.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvString_Assign")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvString_Assign(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Appends text and returns the resulting string, with the same return marshaling and buffer
  /// release as Assign.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvString_Append")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvString_Append(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Compares the native string with a managed one; NotEquals below is the separate native inverse,
  /// not a negation done here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvString_Equals")]
  public static extern bool PvString_Equals(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvString_NotEquals")]
  public static extern bool PvString_NotEquals(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Both the Ascii and Unicode getters are marshaled as UTF-16 on the managed side, so the managed
  /// caller always receives a .NET string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvString_Ascii_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvString_Ascii_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvString_Unicode_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvString_Unicode_get(HandleRef jarg1);

  /// <summary>
  /// Length as a signed int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvString_Length_get")]
  public static extern int PvString_Length_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the 1D part header to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1D_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCPartHeader1D_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartHeader1D")]
  public static extern void delete_GenDCPartHeader1D(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartHeader1D")]
  public static extern global::System.IntPtr new_GenDCPartHeader1D();

  /// <summary>
  /// Releases a metadata-fields object. Its accessors are Size as ulong, Padding and
  /// PaddingReserved as ushort, InfoReserved as uint, and InfoTypeSpecific as ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvGenDCPartMetadataFields")]
  public static extern void delete_PvGenDCPartMetadataFields(HandleRef jarg1);

  /// <summary>
  /// Size is 64-bit unsigned, so it is not narrowed when crossing the boundary.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartMetadataFields_Size_set")]
  public static extern void PvGenDCPartMetadataFields_Size_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartMetadataFields_Size_get")]
  public static extern ulong PvGenDCPartMetadataFields_Size_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartMetadataFields_Padding_set")]
  public static extern void PvGenDCPartMetadataFields_Padding_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartMetadataFields_Padding_get")]
  public static extern ushort PvGenDCPartMetadataFields_Padding_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartMetadataFields_PaddingReserved_set")]
  public static extern void PvGenDCPartMetadataFields_PaddingReserved_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartMetadataFields_PaddingReserved_get")]
  public static extern ushort PvGenDCPartMetadataFields_PaddingReserved_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartMetadataFields_InfoReserved_set")]
  public static extern void PvGenDCPartMetadataFields_InfoReserved_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartMetadataFields_InfoReserved_get")]
  public static extern uint PvGenDCPartMetadataFields_InfoReserved_get(HandleRef jarg1);

  /// <summary>
  /// InfoTypeSpecific is one opaque 64-bit value here; H.264 parts expose a structured version of
  /// it through GenDCPartHeaderH264_InfoTypeSpecific below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartMetadataFields_InfoTypeSpecific_set")]
  public static extern void PvGenDCPartMetadataFields_InfoTypeSpecific_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartMetadataFields_InfoTypeSpecific_get")]
  public static extern ulong PvGenDCPartMetadataFields_InfoTypeSpecific_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvGenDCPartMetadataFields")]
  public static extern global::System.IntPtr new_PvGenDCPartMetadataFields();

  /// <summary>
  /// Upcast from the float parameter to its base parameter type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFloat_SWIGUpcast")]
  public static extern global::System.IntPtr PvGenFloat_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Sets the double value. The IntPtr return is a pointer to a native object describing the call's
  /// outcome, not the value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFloat_SetValue")]
  public static extern global::System.IntPtr PvGenFloat_SetValue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Value, Min and Max each arrive through an out double, while the IntPtr return separately
  /// reports on the call. The out value is only meaningful if that call succeeded.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFloat_GetValue")]
  public static extern global::System.IntPtr PvGenFloat_GetValue(HandleRef jarg1, out double jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFloat_GetMin")]
  public static extern global::System.IntPtr PvGenFloat_GetMin(HandleRef jarg1, out double jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFloat_GetMax")]
  public static extern global::System.IntPtr PvGenFloat_GetMax(HandleRef jarg1, out double jarg2);

  /// <summary>
  /// ref, not out: the marshaler copies the caller's current int into native code as well as
  /// copying the result back, so the caller must initialize it. The int carries an enum value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFloat_GetRepresentation")]
  public static extern global::System.IntPtr PvGenFloat_GetRepresentation(HandleRef jarg1, ref int jarg2);

  /// <summary>
  /// Writes the unit text into a native string object that the caller creates beforehand and passes
  /// as the second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFloat_GetUnit")]
  public static extern global::System.IntPtr PvGenFloat_GetUnit(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases a native file-access object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvGenFile")]
  public static extern void delete_PvGenFile(HandleRef jarg1);

  /// <summary>
  /// Creates a file-access object. It has to be opened with PvGenFile_Open before reads or writes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvGenFile")]
  public static extern global::System.IntPtr new_PvGenFile();

  /// <summary>
  /// Opens a file. Arguments are the file object, a second native object by handle, a UTF-16 file
  /// name and an int mode code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_Open")]
  public static extern global::System.IntPtr PvGenFile_Open(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, int jarg4);

  /// <summary>
  /// Closes the currently opened file. IsOpened_get reports the state afterward.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_Close")]
  public static extern global::System.IntPtr PvGenFile_Close(HandleRef jarg1);

  /// <summary>
  /// WriteFrom and ReadTo move a whole file between the device and a local path given as a UTF-16
  /// string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_WriteFrom")]
  public static extern global::System.IntPtr PvGenFile_WriteFrom(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_ReadTo")]
  public static extern global::System.IntPtr PvGenFile_ReadTo(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Writes from a raw buffer of the signed 64-bit length in jarg3 and reports the number of bytes
  /// actually written through the out long. A managed buffer must be pinned for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_Write")]
  public static extern global::System.IntPtr PvGenFile_Write(HandleRef jarg1, global::System.IntPtr jarg2, long jarg3, out long jarg4);

  /// <summary>
  /// Reads into a raw buffer of the length in jarg3 and reports the number of bytes actually read
  /// through the out long. Fewer bytes than requested shows up there, not in the return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_Read")]
  public static extern global::System.IntPtr PvGenFile_Read(HandleRef jarg1, global::System.IntPtr jarg2, long jarg3, out long jarg4);

  /// <summary>
  /// Writes status text into a native string object passed as the second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_GetStatus")]
  public static extern global::System.IntPtr PvGenFile_GetStatus(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reports progress as two out longs. Both are written by native code, and their order is fixed
  /// by the native signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_GetProgress")]
  public static extern global::System.IntPtr PvGenFile_GetProgress(HandleRef jarg1, out long jarg2, out long jarg3);

  /// <summary>
  /// The bool queries use default 4-byte bool marshaling. IsReadable and IsWritable take the file
  /// name to test.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_IsSupported")]
  public static extern bool PvGenFile_IsSupported(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_IsReadable")]
  public static extern bool PvGenFile_IsReadable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_IsWritable")]
  public static extern bool PvGenFile_IsWritable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Fills a native string list, passed as the second handle, with the available file names.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_GetFiles")]
  public static extern void PvGenFile_GetFiles(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_IsOpened_get")]
  public static extern bool PvGenFile_IsOpened_get(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to a native string object holding the last error message, not a managed
  /// string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenFile_LastErrorMessage_get")]
  public static extern global::System.IntPtr PvGenFile_LastErrorMessage_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the GEV device info to its base device-info type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_SWIGUpcast")]
  public static extern global::System.IntPtr PvDeviceInfoGEV_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvDeviceInfoGEV")]
  public static extern void delete_PvDeviceInfoGEV(HandleRef jarg1);

  /// <summary>
  /// Creates an empty GEV device-info object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvDeviceInfoGEV")]
  public static extern global::System.IntPtr new_PvDeviceInfoGEV();

  /// <summary>
  /// Copies the second object's contents into the first and returns a pointer, following the native
  /// assignment operator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_Assign")]
  public static extern global::System.IntPtr PvDeviceInfoGEV_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The address fields come back as raw pointers to native string objects, not as managed strings
  /// or numbers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_MACAddress_get")]
  public static extern global::System.IntPtr PvDeviceInfoGEV_MACAddress_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IPAddress_get")]
  public static extern global::System.IntPtr PvDeviceInfoGEV_IPAddress_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_DefaultGateway_get")]
  public static extern global::System.IntPtr PvDeviceInfoGEV_DefaultGateway_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_SubnetMask_get")]
  public static extern global::System.IntPtr PvDeviceInfoGEV_SubnetMask_get(HandleRef jarg1);

  /// <summary>
  /// Supported protocol version packed in a uint, as reported by the native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_GEVVersion_get")]
  public static extern uint PvDeviceInfoGEV_GEVVersion_get(HandleRef jarg1);

  /// <summary>
  /// Text forms of the IP configuration options the device offers and the one it is currently
  /// using.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IPConfigOptionsString_get")]
  public static extern global::System.IntPtr PvDeviceInfoGEV_IPConfigOptionsString_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IPConfigCurrentString_get")]
  public static extern global::System.IntPtr PvDeviceInfoGEV_IPConfigCurrentString_get(HandleRef jarg1);

  /// <summary>
  /// Each "Available" flag says whether the device supports an IP configuration method. The
  /// matching "Enabled" flag below says whether it is switched on, so a method can be available but
  /// disabled.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IsLLAAvailable_get")]
  public static extern bool PvDeviceInfoGEV_IsLLAAvailable_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IsDHCPAvailable_get")]
  public static extern bool PvDeviceInfoGEV_IsDHCPAvailable_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IsPersistentAvailable_get")]
  public static extern bool PvDeviceInfoGEV_IsPersistentAvailable_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IsPRAvailable_get")]
  public static extern bool PvDeviceInfoGEV_IsPRAvailable_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IsPGAvailable_get")]
  public static extern bool PvDeviceInfoGEV_IsPGAvailable_get(HandleRef jarg1);

  /// <summary>
  /// The five Enabled flags mirror the five Available flags above, in the same order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IsLLAEnabled_get")]
  public static extern bool PvDeviceInfoGEV_IsLLAEnabled_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IsDHCPEnabled_get")]
  public static extern bool PvDeviceInfoGEV_IsDHCPEnabled_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IsPersistentEnabled_get")]
  public static extern bool PvDeviceInfoGEV_IsPersistentEnabled_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IsPREnabled_get")]
  public static extern bool PvDeviceInfoGEV_IsPREnabled_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoGEV_IsPGEnabled_get")]
  public static extern bool PvDeviceInfoGEV_IsPGEnabled_get(HandleRef jarg1);

  /// <summary>
  /// Releases a native multipart section.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvMultiPartSection")]
  public static extern void delete_IPvMultiPartSection(HandleRef jarg1);

  /// <summary>
  /// The section can be read as an image, a JPEG or chunk data. Each getter returns a raw pointer
  /// to that view, and DataType_get tells which view fits this section.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_GetImage")]
  public static extern global::System.IntPtr IPvMultiPartSection_GetImage(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_GetJPEG")]
  public static extern global::System.IntPtr IPvMultiPartSection_GetJPEG(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_GetChunkData")]
  public static extern global::System.IntPtr IPvMultiPartSection_GetChunkData(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the section's bytes. EffectiveSize_get may differ from PvSize_get, and the
  /// native side defines which one bounds the valid data.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_GetDataPointer")]
  public static extern global::System.IntPtr IPvMultiPartSection_GetDataPointer(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_PvSize_get")]
  public static extern uint IPvMultiPartSection_PvSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_EffectiveSize_get")]
  public static extern uint IPvMultiPartSection_EffectiveSize_get(HandleRef jarg1);

  /// <summary>
  /// Data type as an int enum value, used to choose among the three views above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_DataType_get")]
  public static extern int IPvMultiPartSection_DataType_get(HandleRef jarg1);

  /// <summary>
  /// SourceID, DataPurposeID and RegionID identify the section within the multipart payload, each
  /// as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_SourceID_get")]
  public static extern uint IPvMultiPartSection_SourceID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_DataPurposeID_get")]
  public static extern uint IPvMultiPartSection_DataPurposeID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_RegionID_get")]
  public static extern uint IPvMultiPartSection_RegionID_get(HandleRef jarg1);

  /// <summary>
  /// Number of additional zones and a uint bit mask with one bit per zone direction.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_AdditionalZones_get")]
  public static extern uint IPvMultiPartSection_AdditionalZones_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartSection_ZoneDirectionMask_get")]
  public static extern uint IPvMultiPartSection_ZoneDirectionMask_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the U3V device info to its base device-info type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_SWIGUpcast")]
  public static extern global::System.IntPtr PvDeviceInfoU3V_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvDeviceInfoU3V")]
  public static extern void delete_PvDeviceInfoU3V(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvDeviceInfoU3V")]
  public static extern global::System.IntPtr new_PvDeviceInfoU3V();

  /// <summary>
  /// Copy-assigns one U3V device info from another, following the same pattern as the GEV variant.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_Assign")]
  public static extern global::System.IntPtr PvDeviceInfoU3V_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GenCP and U3V version numbers, each packed into a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_GenCPVersion_get")]
  public static extern uint PvDeviceInfoU3V_GenCPVersion_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_U3VVersion_get")]
  public static extern uint PvDeviceInfoU3V_U3VVersion_get(HandleRef jarg1);

  /// <summary>
  /// Identity and location strings returned as raw pointers to native string objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_DeviceGUID_get")]
  public static extern global::System.IntPtr PvDeviceInfoU3V_DeviceGUID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_FamilyName_get")]
  public static extern global::System.IntPtr PvDeviceInfoU3V_FamilyName_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_U3VSerialNumber_get")]
  public static extern global::System.IntPtr PvDeviceInfoU3V_U3VSerialNumber_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_DevicePath_get")]
  public static extern global::System.IntPtr PvDeviceInfoU3V_DevicePath_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_DeviceKey_get")]
  public static extern global::System.IntPtr PvDeviceInfoU3V_DeviceKey_get(HandleRef jarg1);

  /// <summary>
  /// Human-readable speed and power status texts, again as native string pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_SpeedMessage_get")]
  public static extern global::System.IntPtr PvDeviceInfoU3V_SpeedMessage_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_PowerMessage_get")]
  public static extern global::System.IntPtr PvDeviceInfoU3V_PowerMessage_get(HandleRef jarg1);

  /// <summary>
  /// One bool per USB speed class the device supports. IsCurrentSpeedSupported reports whether the
  /// speed in use is among them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_IsLowSpeedSupported_get")]
  public static extern bool PvDeviceInfoU3V_IsLowSpeedSupported_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_IsFullSpeedSupported_get")]
  public static extern bool PvDeviceInfoU3V_IsFullSpeedSupported_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_IsHighSpeedSupported_get")]
  public static extern bool PvDeviceInfoU3V_IsHighSpeedSupported_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_IsSuperSpeedSupported_get")]
  public static extern bool PvDeviceInfoU3V_IsSuperSpeedSupported_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_IsSuperSpeedPlusSupported_get")]
  public static extern bool PvDeviceInfoU3V_IsSuperSpeedPlusSupported_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_IsCurrentSpeedSupported_get")]
  public static extern bool PvDeviceInfoU3V_IsCurrentSpeedSupported_get(HandleRef jarg1);

  /// <summary>
  /// Current speed as an int enum value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_Speed_get")]
  public static extern int PvDeviceInfoU3V_Speed_get(HandleRef jarg1);

  /// <summary>
  /// Maximum power and maximum packet size, each as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_MaxPower_get")]
  public static extern uint PvDeviceInfoU3V_MaxPower_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_MaxPacketSize_get")]
  public static extern uint PvDeviceInfoU3V_MaxPacketSize_get(HandleRef jarg1);

  /// <summary>
  /// Whether the vendor driver is installed for this device, as a 4-byte marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_IsBraverelDriverInstalled_get")]
  public static extern bool PvDeviceInfoU3V_IsBraverelDriverInstalled_get(HandleRef jarg1);

  /// <summary>
  /// Whether the capability fields above have been filled in. Reading them while this is false
  /// returns whatever the native object holds uninitialized.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoU3V_IsInitializedCapabilities_get")]
  public static extern bool PvDeviceInfoU3V_IsInitializedCapabilities_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the full container header to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeader_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCContainerHeader_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCContainerHeader")]
  public static extern void delete_GenDCContainerHeader(HandleRef jarg1);

  /// <summary>
  /// The component offset table is a nested native object, set by handle and read back as a raw
  /// pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeader_ComponentOffsets_set")]
  public static extern void GenDCContainerHeader_ComponentOffsets_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerHeader_ComponentOffsets_get")]
  public static extern global::System.IntPtr GenDCContainerHeader_ComponentOffsets_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCContainerHeader")]
  public static extern global::System.IntPtr new_GenDCContainerHeader();

  /// <summary>
  /// Upcast from the fourth device-info subtype handled by PvDeviceInfoInstantiateConcreteObject to
  /// the base device-info type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_SWIGUpcast")]
  public static extern global::System.IntPtr PvDeviceInfoBraverelProtocol_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvDeviceInfoBraverelProtocol")]
  public static extern void delete_PvDeviceInfoBraverelProtocol(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvDeviceInfoBraverelProtocol")]
  public static extern global::System.IntPtr new_PvDeviceInfoBraverelProtocol();

  /// <summary>
  /// Copy-assigns this subtype's device info from another object of the same kind.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_Assign")]
  public static extern global::System.IntPtr PvDeviceInfoBraverelProtocol_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Network address fields returned as native string pointers, as in the GEV variant.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_MACAddress_get")]
  public static extern global::System.IntPtr PvDeviceInfoBraverelProtocol_MACAddress_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_IPAddress_get")]
  public static extern global::System.IntPtr PvDeviceInfoBraverelProtocol_IPAddress_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_SubnetMask_get")]
  public static extern global::System.IntPtr PvDeviceInfoBraverelProtocol_SubnetMask_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_DefaultGateway_get")]
  public static extern global::System.IntPtr PvDeviceInfoBraverelProtocol_DefaultGateway_get(HandleRef jarg1);

  /// <summary>
  /// Six identification and version fields, each a single byte from 0 to 255.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_DeviceID_get")]
  public static extern byte PvDeviceInfoBraverelProtocol_DeviceID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_ModuleID_get")]
  public static extern byte PvDeviceInfoBraverelProtocol_ModuleID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_SubID_get")]
  public static extern byte PvDeviceInfoBraverelProtocol_SubID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_VendorID_get")]
  public static extern byte PvDeviceInfoBraverelProtocol_VendorID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_SoftwareMajor_get")]
  public static extern byte PvDeviceInfoBraverelProtocol_SoftwareMajor_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoBraverelProtocol_SoftwareMinor_get")]
  public static extern byte PvDeviceInfoBraverelProtocol_SoftwareMinor_get(HandleRef jarg1);

  /// <summary>
  /// Releases the native discovery object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvSystem")]
  public static extern void delete_PvSystem(HandleRef jarg1);

  /// <summary>
  /// Creates the discovery object. Find then fills its interface and device lists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvSystem")]
  public static extern global::System.IntPtr new_PvSystem();

  /// <summary>
  /// Runs discovery. The counts reported by InterfaceCount_get and DeviceCount_get reflect the last
  /// Find.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_Find")]
  public static extern global::System.IntPtr PvSystem_Find(HandleRef jarg1);

  /// <summary>
  /// Looks up one device by a UTF-16 identifier string and reports a raw device-info pointer
  /// through the out parameter. A zero pointer there means nothing was written as a result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_FindDevice")]
  public static extern global::System.IntPtr PvSystem_FindDevice(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out global::System.IntPtr jarg3);

  /// <summary>
  /// Registers and unregisters an event sink with the system; the sink object must stay alive while
  /// registered.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_RegisterEventSink")]
  public static extern global::System.IntPtr PvSystem_RegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_UnregisterEventSink")]
  public static extern global::System.IntPtr PvSystem_UnregisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Fetch by uint index. Valid indexes run from 0 to InterfaceCount_get or DeviceCount_get minus
  /// one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_GetInterface")]
  public static extern global::System.IntPtr PvSystem_GetInterface(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_GetDeviceInfo")]
  public static extern global::System.IntPtr PvSystem_GetDeviceInfo(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns the number of sessions found as a plain uint, unlike most calls here that return a
  /// native object pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_DiscoverSessions")]
  public static extern uint PvSystem_DiscoverSessions(HandleRef jarg1);

  /// <summary>
  /// Fills the session-info object in jarg3 for the session at index jarg2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_GetSessionInfo")]
  public static extern global::System.IntPtr PvSystem_GetSessionInfo(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Detection timeout as uint; the unit is defined natively.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_DetectionTimeout_set")]
  public static extern void PvSystem_DetectionTimeout_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_DetectionTimeout_get")]
  public static extern uint PvSystem_DetectionTimeout_get(HandleRef jarg1);

  /// <summary>
  /// Whether discovery broadcasts on subnets, as a 4-byte marshaled bool in both directions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_SubnetBroadcastEnabled_set")]
  public static extern void PvSystem_SubnetBroadcastEnabled_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_SubnetBroadcastEnabled_get")]
  public static extern bool PvSystem_SubnetBroadcastEnabled_get(HandleRef jarg1);

  /// <summary>
  /// Protocol versions supported by this build of the library, as packed uints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_GEVSupportedVersion_get")]
  public static extern uint PvSystem_GEVSupportedVersion_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_U3VSupportedVersion_get")]
  public static extern uint PvSystem_U3VSupportedVersion_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_InterfaceCount_get")]
  public static extern uint PvSystem_InterfaceCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystem_DeviceCount_get")]
  public static extern uint PvSystem_DeviceCount_get(HandleRef jarg1);

  /// <summary>
  /// Releases a native parameter array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvGenParameterArray")]
  public static extern void delete_PvGenParameterArray(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvGenParameterArray")]
  public static extern global::System.IntPtr new_PvGenParameterArray();

  /// <summary>
  /// Gets a parameter by uint index in _0 or by UTF-16 name in _1. Both return a raw pointer to the
  /// generic parameter object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_Get__SWIG_0")]
  public static extern global::System.IntPtr PvGenParameterArray_Get__SWIG_0(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_Get__SWIG_1")]
  public static extern global::System.IntPtr PvGenParameterArray_Get__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Category count and lookup, again by index or by name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetCategoryCount")]
  public static extern uint PvGenParameterArray_GetCategoryCount(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetCategory__SWIG_0")]
  public static extern global::System.IntPtr PvGenParameterArray_GetCategory__SWIG_0(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetCategory__SWIG_1")]
  public static extern global::System.IntPtr PvGenParameterArray_GetCategory__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Discards the native value cache, so later reads fetch fresh values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_InvalidateCache")]
  public static extern global::System.IntPtr PvGenParameterArray_InvalidateCache(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the underlying node map, for code that works below the parameter layer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetNodeMap")]
  public static extern global::System.IntPtr PvGenParameterArray_GetNodeMap(HandleRef jarg1);

  /// <summary>
  /// Each typed getter takes a parameter name and returns a raw pointer to a parameter object of
  /// that type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetInteger")]
  public static extern global::System.IntPtr PvGenParameterArray_GetInteger(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetFloat")]
  public static extern global::System.IntPtr PvGenParameterArray_GetFloat(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetEnum")]
  public static extern global::System.IntPtr PvGenParameterArray_GetEnum(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetBoolean")]
  public static extern global::System.IntPtr PvGenParameterArray_GetBoolean(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetCommand")]
  public static extern global::System.IntPtr PvGenParameterArray_GetCommand(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetString")]
  public static extern global::System.IntPtr PvGenParameterArray_GetString(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetRegister")]
  public static extern global::System.IntPtr PvGenParameterArray_GetRegister(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Get and set helpers that skip fetching the parameter object. Each returns a native outcome
  /// pointer and moves the value through an out parameter or a plain argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetIntegerValue")]
  public static extern global::System.IntPtr PvGenParameterArray_GetIntegerValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out long jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_SetIntegerValue")]
  public static extern global::System.IntPtr PvGenParameterArray_SetIntegerValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, long jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetFloatValue")]
  public static extern global::System.IntPtr PvGenParameterArray_GetFloatValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out double jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_SetFloatValue")]
  public static extern global::System.IntPtr PvGenParameterArray_SetFloatValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, double jarg3);

  /// <summary>
  /// Two overloads of GetEnumValue: _0 writes the entry name into a native string object passed by
  /// handle, while _1 returns the integer value through out long.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetEnumValue__SWIG_0")]
  public static extern global::System.IntPtr PvGenParameterArray_GetEnumValue__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetEnumValue__SWIG_1")]
  public static extern global::System.IntPtr PvGenParameterArray_GetEnumValue__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out long jarg3);

  /// <summary>
  /// SetEnumValue likewise has a by-name form (_0) and a by-integer form (_1).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_SetEnumValue__SWIG_0")]
  public static extern global::System.IntPtr PvGenParameterArray_SetEnumValue__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_SetEnumValue__SWIG_1")]
  public static extern global::System.IntPtr PvGenParameterArray_SetEnumValue__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, long jarg3);

  /// <summary>
  /// The out bool is marshaled as a 4-byte integer and converted back to a managed bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetBooleanValue")]
  public static extern global::System.IntPtr PvGenParameterArray_GetBooleanValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_SetBooleanValue")]
  public static extern global::System.IntPtr PvGenParameterArray_SetBooleanValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetStringValue")]
  public static extern global::System.IntPtr PvGenParameterArray_GetStringValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_SetStringValue")]
  public static extern global::System.IntPtr PvGenParameterArray_SetStringValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// Runs a command parameter by name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_ExecuteCommand")]
  public static extern global::System.IntPtr PvGenParameterArray_ExecuteCommand(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Reports the minimum and maximum of an integer parameter through two out longs, in the order
  /// given by the native signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetIntegerRange")]
  public static extern global::System.IntPtr PvGenParameterArray_GetIntegerRange(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out long jarg3, out long jarg4);

  /// <summary>
  /// Float counterpart of GetIntegerRange, with two out doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetFloatRange")]
  public static extern global::System.IntPtr PvGenParameterArray_GetFloatRange(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out double jarg3, out double jarg4);

  /// <summary>
  /// Attaches chunk data from a native object passed by handle, together with a uint.
  /// DetachDataChunks below undoes it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_AttachDataChunks")]
  public static extern global::System.IntPtr PvGenParameterArray_AttachDataChunks(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_DetachDataChunks")]
  public static extern global::System.IntPtr PvGenParameterArray_DetachDataChunks(HandleRef jarg1);

  /// <summary>
  /// Access mode as an int enum value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_GetAccessMode")]
  public static extern int PvGenParameterArray_GetAccessMode(HandleRef jarg1);

  /// <summary>
  /// Triggers the native poll step for parameters that need periodic refresh.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_Poll")]
  public static extern global::System.IntPtr PvGenParameterArray_Poll(HandleRef jarg1);

  /// <summary>
  /// Number of parameters in the array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameterArray_Count_get")]
  public static extern uint PvGenParameterArray_Count_get(HandleRef jarg1);

  /// <summary>
  /// Releases a session-info object; its getters and setters appear further down the file.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvSessionInfo")]
  public static extern void delete_PvSessionInfo(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvSessionInfo")]
  public static extern global::System.IntPtr new_PvSessionInfo();

  /// <summary>
  /// Upcast from the string parameter to its base parameter type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenString_SWIGUpcast")]
  public static extern global::System.IntPtr PvGenString_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Sets the parameter from a UTF-16 string. GetMaxLength reports the permitted length through out
  /// long.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenString_SetValue")]
  public static extern global::System.IntPtr PvGenString_SetValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Writes the current value into a native string object passed by handle, as many getters here
  /// do.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenString_GetValue")]
  public static extern global::System.IntPtr PvGenString_GetValue(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenString_GetMaxLength")]
  public static extern global::System.IntPtr PvGenString_GetMaxLength(HandleRef jarg1, out long jarg2);

  /// <summary>
  /// Releases a native result object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvResult")]
  public static extern void delete_PvResult(HandleRef jarg1);

  /// <summary>
  /// Constructor overloads: none (_0), a uint code (_1), two uints (_2), a code with text (_3), two
  /// uints with text (_4), and a copy from another result (_5).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvResult__SWIG_0")]
  public static extern global::System.IntPtr new_PvResult__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvResult__SWIG_1")]
  public static extern global::System.IntPtr new_PvResult__SWIG_1(uint jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvResult__SWIG_2")]
  public static extern global::System.IntPtr new_PvResult__SWIG_2(uint jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvResult__SWIG_3")]
  public static extern global::System.IntPtr new_PvResult__SWIG_3(uint jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvResult__SWIG_4")]
  public static extern global::System.IntPtr new_PvResult__SWIG_4(uint jarg1, uint jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvResult__SWIG_5")]
  public static extern global::System.IntPtr new_PvResult__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// Copy-assigns one result from another and returns a pointer to the target.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_Assign")]
  public static extern global::System.IntPtr PvResult_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Equals has one overload comparing with another result object (_0) and one comparing with a raw
  /// uint code (_1).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_Equals__SWIG_0")]
  public static extern bool PvResult_Equals__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_Equals__SWIG_1")]
  public static extern bool PvResult_Equals__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// NotEquals is a separate native function for each form, not a negation done in managed code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_NotEquals__SWIG_0")]
  public static extern bool PvResult_NotEquals__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_NotEquals__SWIG_1")]
  public static extern bool PvResult_NotEquals__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Combines another result into this one in place through the native |= operator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_OrEqual")]
  public static extern global::System.IntPtr PvResult_OrEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// PvCode is the uint code. CodeString_get returns a native string pointer for it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_PvCode_set")]
  public static extern void PvResult_PvCode_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_PvCode_get")]
  public static extern uint PvResult_PvCode_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_CodeString_get")]
  public static extern global::System.IntPtr PvResult_CodeString_get(HandleRef jarg1);

  /// <summary>
  /// Description is a native string object, set by handle and read as a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_Description_set")]
  public static extern void PvResult_Description_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_Description_get")]
  public static extern global::System.IntPtr PvResult_Description_get(HandleRef jarg1);

  /// <summary>
  /// InternalCode and OSCode are extra uint codes carried alongside PvCode.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_InternalCode_get")]
  public static extern uint PvResult_InternalCode_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_OSCode_get")]
  public static extern uint PvResult_OSCode_get(HandleRef jarg1);

  /// <summary>
  /// IsOK, IsFailure, IsPending and IsSuccess are computed natively from the code and returned as
  /// 4-byte marshaled bools. IsSuccess and IsOK are separate queries, so callers should not treat
  /// them as the same.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_IsOK_get")]
  public static extern bool PvResult_IsOK_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_IsFailure_get")]
  public static extern bool PvResult_IsFailure_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_IsPending_get")]
  public static extern bool PvResult_IsPending_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_IsSuccess_get")]
  public static extern bool PvResult_IsSuccess_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvResult_HasDescription_get")]
  public static extern bool PvResult_HasDescription_get(HandleRef jarg1);

  /// <summary>
  /// Releases the native Code holder type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvResult_Code")]
  public static extern void delete_PvResult_Code(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvResult_Code")]
  public static extern global::System.IntPtr new_PvResult_Code();

  /// <summary>
  /// Upcast from the part header to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCPartHeader_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartHeader")]
  public static extern void delete_GenDCPartHeader(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartHeader")]
  public static extern global::System.IntPtr new_GenDCPartHeader();

  /// <summary>
  /// The pixel-type helpers take no handle. Each receives the pixel type as an int enum value and
  /// returns a derived property.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvPixelTypeGetPixelBitCount")]
  public static extern uint PvPixelTypeGetPixelBitCount(int jarg1);

  /// <summary>
  /// Pixel size, bits per pixel and bits per component are three separate native computations from
  /// the same type code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvPixelTypeGetPixelSize")]
  public static extern uint PvPixelTypeGetPixelSize(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvPixelTypeGetBitsPerPixel")]
  public static extern uint PvPixelTypeGetBitsPerPixel(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvPixelTypeIsPixelHighRes")]
  public static extern bool PvPixelTypeIsPixelHighRes(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvPixelTypeGetBitsPerComponent")]
  public static extern uint PvPixelTypeGetBitsPerComponent(int jarg1);

  /// <summary>
  /// Name of the pixel type as a managed string. The returned UTF-16 buffer is released by the
  /// marshaler after conversion.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvPixelTypeToString")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvPixelTypeToString(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvPixelTypeIsPixelColor")]
  public static extern bool PvPixelTypeIsPixelColor(int jarg1);

  /// <summary>
  /// Session name, address and local address are exchanged as UTF-16 strings. Each string return is
  /// converted and its native buffer released by the marshaler.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSessionInfo_GetName")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvSessionInfo_GetName(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSessionInfo_SetName")]
  public static extern void PvSessionInfo_SetName(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSessionInfo_GetAddress")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvSessionInfo_GetAddress(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSessionInfo_SetAddress")]
  public static extern void PvSessionInfo_SetAddress(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Port is ushort, so it ranges from 0 to 65535.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSessionInfo_GetPort")]
  public static extern ushort PvSessionInfo_GetPort(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSessionInfo_SetPort")]
  public static extern void PvSessionInfo_SetPort(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSessionInfo_GetLocalAddress")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvSessionInfo_GetLocalAddress(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSessionInfo_SetLocalAddress")]
  public static extern void PvSessionInfo_SetLocalAddress(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Each GDC_ function returns the value of a native constant as int. Because each is a function,
  /// every read is a native call, and values are widened to int whatever their native width.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_COMPONENT_PART_COUNT_MIN_get")]
  public static extern int GDC_COMPONENT_PART_COUNT_MIN_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_SIGNATURE_get")]
  public static extern int GDC_SIGNATURE_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_VERSION_MAJOR_get")]
  public static extern int GDC_VERSION_MAJOR_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_VERSION_MINOR_get")]
  public static extern int GDC_VERSION_MINOR_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_VERSION_SUBMINOR_get")]
  public static extern int GDC_VERSION_SUBMINOR_get();

  /// <summary>
  /// A mask constant, used with a bitwise AND on the header type field to isolate the header-kind
  /// bits.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_HEADER_TYPE_MASK_get")]
  public static extern int GDC_HEADER_TYPE_MASK_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_UNDEFINED_HEADER_get")]
  public static extern int GDC_UNDEFINED_HEADER_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_CONTAINER_HEADER_get")]
  public static extern int GDC_CONTAINER_HEADER_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_COMPONENT_HEADER_get")]
  public static extern int GDC_COMPONENT_HEADER_get();

  /// <summary>
  /// Part header types span a MIN..MAX range, with GDC_PART_HEADER as a value of its own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_PART_HEADER_MIN_get")]
  public static extern int GDC_PART_HEADER_MIN_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_PART_HEADER_MAX_get")]
  public static extern int GDC_PART_HEADER_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_PART_HEADER_get")]
  public static extern int GDC_PART_HEADER_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_FLOW_TABLE_HEADER_get")]
  public static extern int GDC_FLOW_TABLE_HEADER_get();

  /// <summary>
  /// Component type identifiers follow, one getter per named kind.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_UNDEFINED_COMPONENT_get")]
  public static extern int GDC_UNDEFINED_COMPONENT_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_INTENSITY_get")]
  public static extern int GDC_INTENSITY_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_INFRARED_get")]
  public static extern int GDC_INFRARED_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_ULTRAVIOLET_get")]
  public static extern int GDC_ULTRAVIOLET_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_RANGE_get")]
  public static extern int GDC_RANGE_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_REFLECTANCE_get")]
  public static extern int GDC_REFLECTANCE_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_CONFIDENCE_get")]
  public static extern int GDC_CONFIDENCE_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_SCATTER_get")]
  public static extern int GDC_SCATTER_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_DISPARITY_get")]
  public static extern int GDC_DISPARITY_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_MULTISPECTRAL_get")]
  public static extern int GDC_MULTISPECTRAL_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_EXTENDED_COMPONENT_get")]
  public static extern int GDC_EXTENDED_COMPONENT_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_METADATA_get")]
  public static extern int GDC_METADATA_get();

  /// <summary>
  /// Custom component identifiers span a MIN..MAX range.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_CUSTOM_COMPONENT_MIN_get")]
  public static extern int GDC_CUSTOM_COMPONENT_MIN_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_CUSTOM_COMPONENT_MAX_get")]
  public static extern int GDC_CUSTOM_COMPONENT_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_CUSTOM_COMPONENT_get")]
  public static extern int GDC_CUSTOM_COMPONENT_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_RESERVED_COMPONENT_get")]
  public static extern int GDC_RESERVED_COMPONENT_get();

  /// <summary>
  /// Part format identifiers follow, with a mask constant to separate the generic part type from
  /// the specific format.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_UNDEFINED_PART_get")]
  public static extern int GDC_UNDEFINED_PART_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_GENERIC_PART_TYPE_MASK_get")]
  public static extern int GDC_GENERIC_PART_TYPE_MASK_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_GENERIC_PART_METADATA_get")]
  public static extern int GDC_GENERIC_PART_METADATA_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_GENERIC_PART_1D_get")]
  public static extern int GDC_GENERIC_PART_1D_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_GENERIC_PART_2D_get")]
  public static extern int GDC_GENERIC_PART_2D_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_GENERIC_PART_CUSTOM_get")]
  public static extern int GDC_GENERIC_PART_CUSTOM_get();

  /// <summary>
  /// The metadata formats and the 1D and 2D image formats are listed here, including the JPEG,
  /// JPEG2000 and H.264 variants of 2D.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_METADATA_GENICAM_CHUNK_get")]
  public static extern int GDC_METADATA_GENICAM_CHUNK_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_METADATA_GENICAM_XML_get")]
  public static extern int GDC_METADATA_GENICAM_XML_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_1D_get")]
  public static extern int GDC_1D_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_2D_get")]
  public static extern int GDC_2D_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_2D_JPEG_get")]
  public static extern int GDC_2D_JPEG_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_2D_JPEG2000_get")]
  public static extern int GDC_2D_JPEG2000_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_2D_H264_get")]
  public static extern int GDC_2D_H264_get();

  /// <summary>
  /// Minimum component count a container must declare.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GDC_CONTAINER_COMPONENT_COUNT_MIN_get")]
  public static extern int GDC_CONTAINER_COMPONENT_COUNT_MIN_get();

  /// <summary>
  /// Library identification strings, each returned as a managed UTF-16 string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_VERSION_COMPANY_NAME_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string VERSION_COMPANY_NAME_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_VERSION_LICENSING_STRING_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string VERSION_LICENSING_STRING_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_SOFTWARE_ROOT_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string SOFTWARE_ROOT_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PRODUCT_NAME_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PRODUCT_NAME_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PRODUCT_NAME_MEDIUM_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PRODUCT_NAME_MEDIUM_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PRODUCT_NAME_SHORT_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PRODUCT_NAME_SHORT_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_VERSION_COPYRIGHT_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string VERSION_COPYRIGHT_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_VERSION_TRADEMARK_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string VERSION_TRADEMARK_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_VERSION_COMMENT_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string VERSION_COMMENT_get();

  /// <summary>
  /// Numeric version parts as ints; VERSION_STRING_get and NVERSION_STRING_get give the text forms.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_VERSION_MAJOR_get")]
  public static extern int VERSION_MAJOR_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_VERSION_MINOR_get")]
  public static extern int VERSION_MINOR_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_VERSION_SUB_get")]
  public static extern int VERSION_SUB_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_VERSION_BUILD_get")]
  public static extern int VERSION_BUILD_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_VERSION_STRING_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string VERSION_STRING_get();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_NVERSION_STRING_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string NVERSION_STRING_get();

  /// <summary>
  /// Releases a multipart container reader.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvMultiPartContainerReader")]
  public static extern void delete_IPvMultiPartContainerReader(HandleRef jarg1);

  /// <summary>
  /// Gets one part by uint index as a raw pointer. Valid indexes are 0 to PartCount_get minus one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerReader_GetPart")]
  public static extern global::System.IntPtr IPvMultiPartContainerReader_GetPart(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerReader_PartCount_get")]
  public static extern uint IPvMultiPartContainerReader_PartCount_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the JPEG2000 part header to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderJPEG2000_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCPartHeaderJPEG2000_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartHeaderJPEG2000")]
  public static extern void delete_GenDCPartHeaderJPEG2000(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartHeaderJPEG2000")]
  public static extern global::System.IntPtr new_GenDCPartHeaderJPEG2000();

  /// <summary>
  /// Upcast from the chunk-metadata part header to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderGenICamChunk_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCPartHeaderGenICamChunk_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartHeaderGenICamChunk")]
  public static extern void delete_GenDCPartHeaderGenICamChunk(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartHeaderGenICamChunk")]
  public static extern global::System.IntPtr new_GenDCPartHeaderGenICamChunk();

  /// <summary>
  /// Upcast from the boolean parameter to its base parameter type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenBoolean_SWIGUpcast")]
  public static extern global::System.IntPtr PvGenBoolean_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Sets and gets the boolean value. The value crosses as a 4-byte integer, and the IntPtr return
  /// reports on the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenBoolean_SetValue")]
  public static extern global::System.IntPtr PvGenBoolean_SetValue(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenBoolean_GetValue")]
  public static extern global::System.IntPtr PvGenBoolean_GetValue(HandleRef jarg1, out bool jarg2);

  /// <summary>
  /// Generic parameter metadata getters. Text properties are written into native string objects
  /// passed as the second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_GetName")]
  public static extern global::System.IntPtr PvGenParameter_GetName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ref int, so the caller's initial value is sent in as well as receiving the enum result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_GetType")]
  public static extern global::System.IntPtr PvGenParameter_GetType(HandleRef jarg1, ref int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_GetCategory")]
  public static extern global::System.IntPtr PvGenParameter_GetCategory(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_GetToolTip")]
  public static extern global::System.IntPtr PvGenParameter_GetToolTip(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_GetDescription")]
  public static extern global::System.IntPtr PvGenParameter_GetDescription(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_GetDisplayName")]
  public static extern global::System.IntPtr PvGenParameter_GetDisplayName(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_GetNameSpace")]
  public static extern global::System.IntPtr PvGenParameter_GetNameSpace(HandleRef jarg1, ref int jarg2);

  /// <summary>
  /// The Is* getters return a native outcome pointer and deliver the answer through out bool. The
  /// *_get accessors further down return the bool directly without an outcome.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_IsValueCached")]
  public static extern global::System.IntPtr PvGenParameter_IsValueCached(HandleRef jarg1, out bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_IsPersistent")]
  public static extern global::System.IntPtr PvGenParameter_IsPersistent(HandleRef jarg1, out bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_IsImplemented")]
  public static extern global::System.IntPtr PvGenParameter_IsImplemented(HandleRef jarg1, out bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_IsAvailable")]
  public static extern global::System.IntPtr PvGenParameter_IsAvailable(HandleRef jarg1, out bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_IsWritable")]
  public static extern global::System.IntPtr PvGenParameter_IsWritable(HandleRef jarg1, out bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_IsReadable")]
  public static extern global::System.IntPtr PvGenParameter_IsReadable(HandleRef jarg1, out bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_IsStreamable")]
  public static extern global::System.IntPtr PvGenParameter_IsStreamable(HandleRef jarg1, out bool jarg2);

  /// <summary>
  /// IsVisible has two forms: _0 returns the bool directly for a visibility level, while _1 reports
  /// it through out bool and returns an outcome pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_IsVisible__SWIG_0")]
  public static extern bool PvGenParameter_IsVisible__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Visibility level as an int enum value through ref int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_GetVisibility")]
  public static extern global::System.IntPtr PvGenParameter_GetVisibility(HandleRef jarg1, ref int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_IsVisible__SWIG_1")]
  public static extern global::System.IntPtr PvGenParameter_IsVisible__SWIG_1(HandleRef jarg1, int jarg2, out bool jarg3);

  /// <summary>
  /// Whether this parameter selects others.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_IsSelector")]
  public static extern global::System.IntPtr PvGenParameter_IsSelector(HandleRef jarg1, out bool jarg2);

  /// <summary>
  /// Fills a native parameter list, passed by handle, with the selected or selecting parameters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_GetSelectedParameters")]
  public static extern global::System.IntPtr PvGenParameter_GetSelectedParameters(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_GetSelectingParameters")]
  public static extern global::System.IntPtr PvGenParameter_GetSelectingParameters(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Registers or unregisters an event sink on this parameter. A registered sink should stay alive
  /// until it is unregistered.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_RegisterEventSink")]
  public static extern global::System.IntPtr PvGenParameter_RegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_UnregisterEventSink")]
  public static extern global::System.IntPtr PvGenParameter_UnregisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ValueToString has two forms: _0 returns a managed string directly, whose buffer is released by
  /// the marshaler, while _1 writes into a native string object and returns an outcome pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_ValueToString__SWIG_0")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvGenParameter_ValueToString__SWIG_0(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_ValueToString__SWIG_1")]
  public static extern global::System.IntPtr PvGenParameter_ValueToString__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Sets the value by parsing a UTF-16 string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_FromString")]
  public static extern global::System.IntPtr PvGenParameter_FromString(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Name as a raw pointer to a native string object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_Name_get")]
  public static extern global::System.IntPtr PvGenParameter_Name_get(HandleRef jarg1);

  /// <summary>
  /// Direct bool accessors, with no outcome pointer, for the same properties as the Is* methods
  /// above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_ValueCached_get")]
  public static extern bool PvGenParameter_ValueCached_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_Persistent_get")]
  public static extern bool PvGenParameter_Persistent_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_Implemented_get")]
  public static extern bool PvGenParameter_Implemented_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_Available_get")]
  public static extern bool PvGenParameter_Available_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_Writable_get")]
  public static extern bool PvGenParameter_Writable_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_Readable_get")]
  public static extern bool PvGenParameter_Readable_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_Streamable_get")]
  public static extern bool PvGenParameter_Streamable_get(HandleRef jarg1);

  /// <summary>
  /// UpdatesEnabled is the only writable property in this group.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_UpdatesEnabled_set")]
  public static extern void PvGenParameter_UpdatesEnabled_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_UpdatesEnabled_get")]
  public static extern bool PvGenParameter_UpdatesEnabled_get(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the underlying node object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenParameter_GetNode")]
  public static extern global::System.IntPtr PvGenParameter_GetNode(HandleRef jarg1);

  /// <summary>
  /// Releases a chunk writer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvGenDCChunkWriter")]
  public static extern void delete_IPvGenDCChunkWriter(HandleRef jarg1);

  /// <summary>
  /// Adds a chunk with a uint ID, a raw data pointer and a uint length. A managed source buffer
  /// must be pinned for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCChunkWriter_AddChunk")]
  public static extern global::System.IntPtr IPvGenDCChunkWriter_AddChunk(HandleRef jarg1, uint jarg2, global::System.IntPtr jarg3, uint jarg4);

  /// <summary>
  /// Removes all chunks added so far.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCChunkWriter_ResetChunks")]
  public static extern void IPvGenDCChunkWriter_ResetChunks(HandleRef jarg1);

  /// <summary>
  /// Releases a frame-rate stabilizer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvFPSStabilizer")]
  public static extern void delete_PvFPSStabilizer(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvFPSStabilizer")]
  public static extern global::System.IntPtr new_PvFPSStabilizer();

  /// <summary>
  /// Decides from the uint argument whether the current frame should be shown; the native object
  /// keeps the state between calls.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvFPSStabilizer_IsTimeToDisplay")]
  public static extern bool PvFPSStabilizer_IsTimeToDisplay(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Clears that internal state. Average_get reports the current average as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvFPSStabilizer_Reset")]
  public static extern void PvFPSStabilizer_Reset(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvFPSStabilizer_Average_get")]
  public static extern uint PvFPSStabilizer_Average_get(HandleRef jarg1);

  /// <summary>
  /// Releases a GenDC manager.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvGenDCManager")]
  public static extern void delete_IPvGenDCManager(HandleRef jarg1);

  /// <summary>
  /// Total payload size as ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCManager_GetTotalPayloadSize")]
  public static extern ulong IPvGenDCManager_GetTotalPayloadSize(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the managed container, and a reset that clears its contents.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCManager_GetGenDC")]
  public static extern global::System.IntPtr IPvGenDCManager_GetGenDC(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCManager_ResetContainer")]
  public static extern void IPvGenDCManager_ResetContainer(HandleRef jarg1);

  /// <summary>
  /// Releases a GenDC image view.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvGenDCImage")]
  public static extern void delete_IPvGenDCImage(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the image bytes. ImageSize_get gives the byte count as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCImage_GetDataPointer")]
  public static extern global::System.IntPtr IPvGenDCImage_GetDataPointer(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCImage_ImageSize_get")]
  public static extern uint IPvGenDCImage_ImageSize_get(HandleRef jarg1);

  /// <summary>
  /// Image geometry and pixel type. The padding values are ushort while the offsets are uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCImage_Width_get")]
  public static extern uint IPvGenDCImage_Width_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCImage_Height_get")]
  public static extern uint IPvGenDCImage_Height_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCImage_PixelType_get")]
  public static extern int IPvGenDCImage_PixelType_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCImage_BitsPerPixel_get")]
  public static extern uint IPvGenDCImage_BitsPerPixel_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCImage_OffsetX_get")]
  public static extern uint IPvGenDCImage_OffsetX_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCImage_OffsetY_get")]
  public static extern uint IPvGenDCImage_OffsetY_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCImage_PaddingX_get")]
  public static extern ushort IPvGenDCImage_PaddingX_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCImage_PaddingY_get")]
  public static extern ushort IPvGenDCImage_PaddingY_get(HandleRef jarg1);

  /// <summary>
  /// BlockID of the frame, as 64-bit unsigned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCImage_BlockID_get")]
  public static extern ulong IPvGenDCImage_BlockID_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the H.264 part header to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderH264_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCPartHeaderH264_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartHeaderH264")]
  public static extern void delete_GenDCPartHeaderH264(HandleRef jarg1);

  /// <summary>
  /// InfoTypeSpecific for H.264 is a structured native object, set by handle and read as a pointer,
  /// unlike the opaque ulong on the 1D variants.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderH264_InfoTypeSpecific_set")]
  public static extern void GenDCPartHeaderH264_InfoTypeSpecific_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderH264_InfoTypeSpecific_get")]
  public static extern global::System.IntPtr GenDCPartHeaderH264_InfoTypeSpecific_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartHeaderH264")]
  public static extern global::System.IntPtr new_GenDCPartHeaderH264();

  /// <summary>
  /// Releases a device-info object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvDeviceInfo")]
  public static extern void delete_PvDeviceInfo(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to a new native copy. The caller owns that copy and must release it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_Copy")]
  public static extern global::System.IntPtr PvDeviceInfo_Copy(HandleRef jarg1);

  /// <summary>
  /// GetType returns the device-info kind as an int. PvDeviceInfoInstantiateConcreteObject below
  /// switches on the managed equivalent of this kind.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_GetType")]
  public static extern int PvDeviceInfo_GetType(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the interface through which the device was found.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_GetInterface")]
  public static extern global::System.IntPtr PvDeviceInfo_GetInterface(HandleRef jarg1);

  /// <summary>
  /// Identity strings returned as raw pointers to native string objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_VendorName_get")]
  public static extern global::System.IntPtr PvDeviceInfo_VendorName_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_ModelName_get")]
  public static extern global::System.IntPtr PvDeviceInfo_ModelName_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_Version_get")]
  public static extern global::System.IntPtr PvDeviceInfo_Version_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_ManufacturerInfo_get")]
  public static extern global::System.IntPtr PvDeviceInfo_ManufacturerInfo_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_SerialNumber_get")]
  public static extern global::System.IntPtr PvDeviceInfo_SerialNumber_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_UserDefinedName_get")]
  public static extern global::System.IntPtr PvDeviceInfo_UserDefinedName_get(HandleRef jarg1);

  /// <summary>
  /// License message text, alongside the IsLicenseValid flag below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_LicenseMessage_get")]
  public static extern global::System.IntPtr PvDeviceInfo_LicenseMessage_get(HandleRef jarg1);

  /// <summary>
  /// Display, unique and connection IDs. Each is a native string pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_DisplayID_get")]
  public static extern global::System.IntPtr PvDeviceInfo_DisplayID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_UniqueID_get")]
  public static extern global::System.IntPtr PvDeviceInfo_UniqueID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_ConnectionID_get")]
  public static extern global::System.IntPtr PvDeviceInfo_ConnectionID_get(HandleRef jarg1);

  /// <summary>
  /// Whether the configuration and the license are valid, as 4-byte marshaled bools.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_IsConfigurationValid_get")]
  public static extern bool PvDeviceInfo_IsConfigurationValid_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_IsLicenseValid_get")]
  public static extern bool PvDeviceInfo_IsLicenseValid_get(HandleRef jarg1);

  /// <summary>
  /// Class and Type as int enum values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_Class_get")]
  public static extern int PvDeviceInfo_Class_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfo_Type_get")]
  public static extern int PvDeviceInfo_Type_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the buffer to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_SWIGUpcast")]
  public static extern global::System.IntPtr PvBuffer_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Releases a buffer and, on the native side, what it owns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvBuffer")]
  public static extern void delete_PvBuffer(HandleRef jarg1);

  /// <summary>
  /// Two constructors: _0 takes an int, and _1 takes nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvBuffer__SWIG_0")]
  public static extern global::System.IntPtr new_PvBuffer__SWIG_0(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvBuffer__SWIG_1")]
  public static extern global::System.IntPtr new_PvBuffer__SWIG_1();

  /// <summary>
  /// Typed views of the buffer's payload. Each returns a raw pointer to an object that reads the
  /// same buffer, so it is only valid while the buffer lives. PayloadType_get tells which view
  /// fits.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetImage")]
  public static extern global::System.IntPtr PvBuffer_GetImage(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetRawData")]
  public static extern global::System.IntPtr PvBuffer_GetRawData(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetBraverelCompressed")]
  public static extern global::System.IntPtr PvBuffer_GetBraverelCompressed(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetChunkData")]
  public static extern global::System.IntPtr PvBuffer_GetChunkData(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetMultiPartContainer")]
  public static extern global::System.IntPtr PvBuffer_GetMultiPartContainer(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetH264AccessUnit")]
  public static extern global::System.IntPtr PvBuffer_GetH264AccessUnit(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetGenDC")]
  public static extern global::System.IntPtr PvBuffer_GetGenDC(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the payload bytes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetDataPointer")]
  public static extern global::System.IntPtr PvBuffer_GetDataPointer(HandleRef jarg1);

  /// <summary>
  /// IsAttached and IsAllocated distinguish memory given by the caller through Attach from memory
  /// the buffer allocated itself through Alloc.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_IsExtendedID")]
  public static extern bool PvBuffer_IsExtendedID(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_IsAttached")]
  public static extern bool PvBuffer_IsAttached(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_IsAllocated")]
  public static extern bool PvBuffer_IsAllocated(HandleRef jarg1);

  /// <summary>
  /// Reset has a form taking an int (_0) and one taking nothing (_1).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_Reset__SWIG_0")]
  public static extern global::System.IntPtr PvBuffer_Reset__SWIG_0(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_Reset__SWIG_1")]
  public static extern global::System.IntPtr PvBuffer_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Allocates payload memory of the uint size. AllocChunk does the same for chunk space.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_Alloc")]
  public static extern global::System.IntPtr PvBuffer_Alloc(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_AllocChunk")]
  public static extern global::System.IntPtr PvBuffer_AllocChunk(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Free and FreeChunk release what Alloc and AllocChunk obtained.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_Free")]
  public static extern void PvBuffer_Free(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_FreeChunk")]
  public static extern void PvBuffer_FreeChunk(HandleRef jarg1);

  /// <summary>
  /// Attaches external memory given as a pointer and uint size. A managed array must stay pinned
  /// for as long as it is attached, not just during this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_Attach")]
  public static extern global::System.IntPtr PvBuffer_Attach(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3);

  /// <summary>
  /// Detaches external memory. Only after this may the caller unpin or reuse it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_Detach")]
  public static extern global::System.IntPtr PvBuffer_Detach(HandleRef jarg1);

  /// <summary>
  /// First reports through out uint how many missing-packet ranges exist.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetMissingPacketIdsCount")]
  public static extern global::System.IntPtr PvBuffer_GetMissingPacketIdsCount(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// Then, for each index from 0 to that count minus one, returns one range through two out uints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetMissingPacketIds")]
  public static extern global::System.IntPtr PvBuffer_GetMissingPacketIds(HandleRef jarg1, uint jarg2, out uint jarg3, out uint jarg4);

  /// <summary>
  /// Removes all chunks from the buffer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ResetChunks")]
  public static extern void PvBuffer_ResetChunks(HandleRef jarg1);

  /// <summary>
  /// Adds a chunk with a uint ID, a raw data pointer and a uint length, as in the chunk writer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_AddChunk")]
  public static extern global::System.IntPtr PvBuffer_AddChunk(HandleRef jarg1, uint jarg2, global::System.IntPtr jarg3, uint jarg4);

  /// <summary>
  /// HasChunks and ChunkCount_get report what was added or received.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_HasChunks")]
  public static extern bool PvBuffer_HasChunks(HandleRef jarg1);

  /// <summary>
  /// Reads the chunk ID at an index through out uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetChunkIDByIndex")]
  public static extern global::System.IntPtr PvBuffer_GetChunkIDByIndex(HandleRef jarg1, uint jarg2, out uint jarg3);

  /// <summary>
  /// Chunk size by index or by ID. These return the uint size directly with no outcome object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetChunkSizeByIndex")]
  public static extern uint PvBuffer_GetChunkSizeByIndex(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetChunkSizeByID")]
  public static extern uint PvBuffer_GetChunkSizeByID(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Raw pointer to a chunk's bytes by index or by ID. The size comes from the matching
  /// GetChunkSize call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetChunkRawDataByIndex")]
  public static extern global::System.IntPtr PvBuffer_GetChunkRawDataByIndex(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_GetChunkRawDataByID")]
  public static extern global::System.IntPtr PvBuffer_GetChunkRawDataByID(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Whether the received header and trailer were valid.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_IsHeaderValid")]
  public static extern bool PvBuffer_IsHeaderValid(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_IsTrailerValid")]
  public static extern bool PvBuffer_IsTrailerValid(HandleRef jarg1);

  /// <summary>
  /// Whether the large leader/trailer format is in use.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_IsLargeLeaderTrailerEnabled")]
  public static extern bool PvBuffer_IsLargeLeaderTrailerEnabled(HandleRef jarg1);

  /// <summary>
  /// Attaches a GenDC manager passed by handle to this buffer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_AttachGenDCManager")]
  public static extern global::System.IntPtr PvBuffer_AttachGenDCManager(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_PayloadType_get")]
  public static extern int PvBuffer_PayloadType_get(HandleRef jarg1);

  /// <summary>
  /// ID and BlockID are separate 64-bit values, both writable.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ID_set")]
  public static extern void PvBuffer_ID_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ID_get")]
  public static extern ulong PvBuffer_ID_get(HandleRef jarg1);

  /// <summary>
  /// AcquiredSize, RequiredSize and PvSize are uint byte counts; the native side defines their
  /// relation.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_AcquiredSize_get")]
  public static extern uint PvBuffer_AcquiredSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_RequiredSize_get")]
  public static extern uint PvBuffer_RequiredSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_PvSize_get")]
  public static extern uint PvBuffer_PvSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_BlockID_set")]
  public static extern void PvBuffer_BlockID_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_BlockID_get")]
  public static extern ulong PvBuffer_BlockID_get(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the native result object of the last acquisition.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_OperationResult_get")]
  public static extern global::System.IntPtr PvBuffer_OperationResult_get(HandleRef jarg1);

  /// <summary>
  /// Timestamp, ReceptionTime and Duration are 64-bit unsigned values, all writable.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_Timestamp_set")]
  public static extern void PvBuffer_Timestamp_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_Timestamp_get")]
  public static extern ulong PvBuffer_Timestamp_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ReceptionTime_set")]
  public static extern void PvBuffer_ReceptionTime_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ReceptionTime_get")]
  public static extern ulong PvBuffer_ReceptionTime_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_PvDuration_set")]
  public static extern void PvBuffer_PvDuration_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_PvDuration_get")]
  public static extern ulong PvBuffer_PvDuration_get(HandleRef jarg1);

  /// <summary>
  /// Per-buffer packet statistics, each as uint: recovered, resend requests, lost, ignored,
  /// redundant and out of order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_PacketsRecoveredCount_get")]
  public static extern uint PvBuffer_PacketsRecoveredCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_PacketsRecoveredSingleResendCount_get")]
  public static extern uint PvBuffer_PacketsRecoveredSingleResendCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ResendGroupRequestedCount_get")]
  public static extern uint PvBuffer_ResendGroupRequestedCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ResendPacketRequestedCount_get")]
  public static extern uint PvBuffer_ResendPacketRequestedCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_LostPacketCount_get")]
  public static extern uint PvBuffer_LostPacketCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_IgnoredPacketCount_get")]
  public static extern uint PvBuffer_IgnoredPacketCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_RedundantPacketCount_get")]
  public static extern uint PvBuffer_RedundantPacketCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_PacketOutOfOrderCount_get")]
  public static extern uint PvBuffer_PacketOutOfOrderCount_get(HandleRef jarg1);

  /// <summary>
  /// ChunkLayoutID is writable. ChunkCount, PayloadSize, ChunkDataSize and ChunkDataCapacity are
  /// read-only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ChunkLayoutID_set")]
  public static extern void PvBuffer_ChunkLayoutID_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ChunkLayoutID_get")]
  public static extern uint PvBuffer_ChunkLayoutID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ChunkCount_get")]
  public static extern uint PvBuffer_ChunkCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_PayloadSize_get")]
  public static extern uint PvBuffer_PayloadSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ChunkDataSize_get")]
  public static extern uint PvBuffer_ChunkDataSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBuffer_ChunkDataCapacity_get")]
  public static extern uint PvBuffer_ChunkDataCapacity_get(HandleRef jarg1);

  /// <summary>
  /// Releases a GenDC chunk-data reader.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvGenDCChunkData")]
  public static extern void delete_IPvGenDCChunkData(HandleRef jarg1);

  /// <summary>
  /// Read-only chunk access with the same calls as on the buffer: ID by index through out uint,
  /// size and raw pointer by index or ID.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCChunkData_GetChunkIDByIndex")]
  public static extern global::System.IntPtr IPvGenDCChunkData_GetChunkIDByIndex(HandleRef jarg1, uint jarg2, out uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCChunkData_GetChunkSizeByIndex")]
  public static extern uint IPvGenDCChunkData_GetChunkSizeByIndex(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCChunkData_GetChunkSizeByID")]
  public static extern uint IPvGenDCChunkData_GetChunkSizeByID(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCChunkData_GetChunkRawDataByIndex")]
  public static extern global::System.IntPtr IPvGenDCChunkData_GetChunkRawDataByIndex(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCChunkData_GetChunkRawDataByID")]
  public static extern global::System.IntPtr IPvGenDCChunkData_GetChunkRawDataByID(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// HasChunks_get, ChunkCount_get and ChunkLayoutID_get are read-only here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCChunkData_HasChunks_get")]
  public static extern bool IPvGenDCChunkData_HasChunks_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCChunkData_ChunkCount_get")]
  public static extern uint IPvGenDCChunkData_ChunkCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenDCChunkData_ChunkLayoutID_get")]
  public static extern uint IPvGenDCChunkData_ChunkLayoutID_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the 1D part base to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1DBase_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCPartHeader1DBase_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartHeader1DBase")]
  public static extern void delete_GenDCPartHeader1DBase(HandleRef jarg1);

  /// <summary>
  /// SizeX is ulong here, unlike the uint SizeX of the 2D base, matching the native field widths.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1DBase_SizeX_set")]
  public static extern void GenDCPartHeader1DBase_SizeX_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1DBase_SizeX_get")]
  public static extern ulong GenDCPartHeader1DBase_SizeX_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1DBase_PaddingX_set")]
  public static extern void GenDCPartHeader1DBase_PaddingX_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1DBase_PaddingX_get")]
  public static extern ushort GenDCPartHeader1DBase_PaddingX_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1DBase_PaddingReserved_set")]
  public static extern void GenDCPartHeader1DBase_PaddingReserved_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1DBase_PaddingReserved_get")]
  public static extern ushort GenDCPartHeader1DBase_PaddingReserved_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1DBase_InfoReserved_set")]
  public static extern void GenDCPartHeader1DBase_InfoReserved_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1DBase_InfoReserved_get")]
  public static extern uint GenDCPartHeader1DBase_InfoReserved_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1DBase_InfoTypeSpecific_set")]
  public static extern void GenDCPartHeader1DBase_InfoTypeSpecific_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader1DBase_InfoTypeSpecific_get")]
  public static extern ulong GenDCPartHeader1DBase_InfoTypeSpecific_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartHeader1DBase")]
  public static extern global::System.IntPtr new_GenDCPartHeader1DBase();

  /// <summary>
  /// Upcast from the integer parameter to its base parameter type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenInteger_SWIGUpcast")]
  public static extern global::System.IntPtr PvGenInteger_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Set and get the 64-bit value; the IntPtr return reports on the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenInteger_SetValue")]
  public static extern global::System.IntPtr PvGenInteger_SetValue(HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenInteger_GetValue")]
  public static extern global::System.IntPtr PvGenInteger_GetValue(HandleRef jarg1, out long jarg2);

  /// <summary>
  /// Min, Max and Increment through out long. A valid value lies between Min and Max, and the
  /// native side checks steps of Increment.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenInteger_GetMin")]
  public static extern global::System.IntPtr PvGenInteger_GetMin(HandleRef jarg1, out long jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenInteger_GetMax")]
  public static extern global::System.IntPtr PvGenInteger_GetMax(HandleRef jarg1, out long jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenInteger_GetIncrement")]
  public static extern global::System.IntPtr PvGenInteger_GetIncrement(HandleRef jarg1, out long jarg2);

  /// <summary>
  /// Representation as an int enum value through ref int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenInteger_GetRepresentation")]
  public static extern global::System.IntPtr PvGenInteger_GetRepresentation(HandleRef jarg1, ref int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenInteger_GetUnit")]
  public static extern global::System.IntPtr PvGenInteger_GetUnit(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Upcast from the flow table to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTable_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCFlowTable_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCFlowTable")]
  public static extern void delete_GenDCFlowTable(HandleRef jarg1);

  /// <summary>
  /// FlowSize is a nested native array, set by handle and read as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTable_FlowSize_set")]
  public static extern void GenDCFlowTable_FlowSize_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTable_FlowSize_get")]
  public static extern global::System.IntPtr GenDCFlowTable_FlowSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCFlowTable")]
  public static extern global::System.IntPtr new_GenDCFlowTable();

  /// <summary>
  /// Releases a part header base object. Its accessors follow.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartHeaderBase")]
  public static extern void delete_GenDCPartHeaderBase(HandleRef jarg1);

  /// <summary>
  /// HeaderType is set as ushort and read back as int, as on the container header.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_HeaderType_set")]
  public static extern void GenDCPartHeaderBase_HeaderType_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_HeaderType_get")]
  public static extern int GenDCPartHeaderBase_HeaderType_get(HandleRef jarg1);

  /// <summary>
  /// Flags is a nested native structure, set by handle and read as a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_Flags_set")]
  public static extern void GenDCPartHeaderBase_Flags_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_Flags_get")]
  public static extern global::System.IntPtr GenDCPartHeaderBase_Flags_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_HeaderSize_set")]
  public static extern void GenDCPartHeaderBase_HeaderSize_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_HeaderSize_get")]
  public static extern uint GenDCPartHeaderBase_HeaderSize_get(HandleRef jarg1);

  /// <summary>
  /// Format is an int enum value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_Format_set")]
  public static extern void GenDCPartHeaderBase_Format_set(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_Format_get")]
  public static extern int GenDCPartHeaderBase_Format_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_Reserved_set")]
  public static extern void GenDCPartHeaderBase_Reserved_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_Reserved_get")]
  public static extern ushort GenDCPartHeaderBase_Reserved_get(HandleRef jarg1);

  /// <summary>
  /// FlowId is ushort and FlowOffset is a signed 64-bit offset.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_FlowId_set")]
  public static extern void GenDCPartHeaderBase_FlowId_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_FlowId_get")]
  public static extern ushort GenDCPartHeaderBase_FlowId_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_FlowOffset_set")]
  public static extern void GenDCPartHeaderBase_FlowOffset_set(HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_FlowOffset_get")]
  public static extern long GenDCPartHeaderBase_FlowOffset_get(HandleRef jarg1);

  /// <summary>
  /// DataSize is unsigned and DataOffset signed, both 64-bit.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_DataSize_set")]
  public static extern void GenDCPartHeaderBase_DataSize_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_DataSize_get")]
  public static extern ulong GenDCPartHeaderBase_DataSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_DataOffset_set")]
  public static extern void GenDCPartHeaderBase_DataOffset_set(HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderBase_DataOffset_get")]
  public static extern long GenDCPartHeaderBase_DataOffset_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartHeaderBase")]
  public static extern global::System.IntPtr new_GenDCPartHeaderBase();

  /// <summary>
  /// Upcast from the 2D part base to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2DBase_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCPartHeader2DBase_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartHeader2DBase")]
  public static extern void delete_GenDCPartHeader2DBase(HandleRef jarg1);

  /// <summary>
  /// SizeX and SizeY are uint; PaddingX and PaddingY are ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2DBase_SizeX_set")]
  public static extern void GenDCPartHeader2DBase_SizeX_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2DBase_SizeX_get")]
  public static extern uint GenDCPartHeader2DBase_SizeX_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2DBase_SizeY_set")]
  public static extern void GenDCPartHeader2DBase_SizeY_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2DBase_SizeY_get")]
  public static extern uint GenDCPartHeader2DBase_SizeY_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2DBase_PaddingX_set")]
  public static extern void GenDCPartHeader2DBase_PaddingX_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2DBase_PaddingX_get")]
  public static extern ushort GenDCPartHeader2DBase_PaddingX_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2DBase_PaddingY_set")]
  public static extern void GenDCPartHeader2DBase_PaddingY_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2DBase_PaddingY_get")]
  public static extern ushort GenDCPartHeader2DBase_PaddingY_get(HandleRef jarg1);

  /// <summary>
  /// InfoReserved is a uint field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2DBase_InfoReserved_set")]
  public static extern void GenDCPartHeader2DBase_InfoReserved_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeader2DBase_InfoReserved_get")]
  public static extern uint GenDCPartHeader2DBase_InfoReserved_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartHeader2DBase")]
  public static extern global::System.IntPtr new_GenDCPartHeader2DBase();

  /// <summary>
  /// Releases a generic filter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvFilter")]
  public static extern void delete_IPvFilter(HandleRef jarg1);

  /// <summary>
  /// Runs the filter from the source object in the second handle into the destination object in the
  /// third.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvFilter_Execute")]
  public static extern global::System.IntPtr IPvFilter_Execute(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Thread priority through out uint, and its setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvFilter_GetThreadsPriority")]
  public static extern global::System.IntPtr IPvFilter_GetThreadsPriority(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvFilter_SetThreadsPriority")]
  public static extern global::System.IntPtr IPvFilter_SetThreadsPriority(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Number of worker threads as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvFilter_ThreadCount_set")]
  public static extern void IPvFilter_ThreadCount_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvFilter_ThreadCount_get")]
  public static extern uint IPvFilter_ThreadCount_get(HandleRef jarg1);

  /// <summary>
  /// Releases a generic data component.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvGenericDataComponent")]
  public static extern void delete_IPvGenericDataComponent(HandleRef jarg1);

  /// <summary>
  /// Read-only and mutable header pointers. Writes should go through the mutable one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_GetHeader")]
  public static extern global::System.IntPtr IPvGenericDataComponent_GetHeader(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_GetMutableHeader")]
  public static extern global::System.IntPtr IPvGenericDataComponent_GetMutableHeader(HandleRef jarg1);

  /// <summary>
  /// Byte offset of the part header at the given index, as ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_GetPartHeaderOffset")]
  public static extern ulong IPvGenericDataComponent_GetPartHeaderOffset(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Part by uint index, valid from 0 to PartCount_get minus one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_GetPart")]
  public static extern global::System.IntPtr IPvGenericDataComponent_GetPart(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Adds a part with an int type and a uint argument, and returns a uint result directly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_AddPart")]
  public static extern uint IPvGenericDataComponent_AddPart(HandleRef jarg1, int jarg2, uint jarg3);

  /// <summary>
  /// Component header fields, read-only here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_Flags_get")]
  public static extern ushort IPvGenericDataComponent_Flags_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_HeaderSize_get")]
  public static extern uint IPvGenericDataComponent_HeaderSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_GroupID_get")]
  public static extern ushort IPvGenericDataComponent_GroupID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_SourceID_get")]
  public static extern ushort IPvGenericDataComponent_SourceID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_RegionID_get")]
  public static extern ushort IPvGenericDataComponent_RegionID_get(HandleRef jarg1);

  /// <summary>
  /// Region offsets as uint, timestamp and type ID as ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_RegionOffsetX_get")]
  public static extern uint IPvGenericDataComponent_RegionOffsetX_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_RegionOffsetY_get")]
  public static extern uint IPvGenericDataComponent_RegionOffsetY_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_Timestamp_get")]
  public static extern ulong IPvGenericDataComponent_Timestamp_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_TypeID_get")]
  public static extern ulong IPvGenericDataComponent_TypeID_get(HandleRef jarg1);

  /// <summary>
  /// TypeIDEnum gives the same type as an int enum value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_TypeIDEnum_get")]
  public static extern int IPvGenericDataComponent_TypeIDEnum_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_Format_get")]
  public static extern uint IPvGenericDataComponent_Format_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataComponent_PartCount_get")]
  public static extern uint IPvGenericDataComponent_PartCount_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the JPEG part header to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderJPEG_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCPartHeaderJPEG_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartHeaderJPEG")]
  public static extern void delete_GenDCPartHeaderJPEG(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartHeaderJPEG")]
  public static extern global::System.IntPtr new_GenDCPartHeaderJPEG();

  /// <summary>
  /// Releases a 2D fields object. Its padding fields are uint here, unlike the ushort padding on
  /// GenDCPartHeader2DBase.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvGenDCPart2DFields")]
  public static extern void delete_PvGenDCPart2DFields(HandleRef jarg1);

  /// <summary>
  /// SizeX and SizeY, each as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart2DFields_SizeX_set")]
  public static extern void PvGenDCPart2DFields_SizeX_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart2DFields_SizeX_get")]
  public static extern uint PvGenDCPart2DFields_SizeX_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart2DFields_SizeY_set")]
  public static extern void PvGenDCPart2DFields_SizeY_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart2DFields_SizeY_get")]
  public static extern uint PvGenDCPart2DFields_SizeY_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart2DFields_PaddingX_set")]
  public static extern void PvGenDCPart2DFields_PaddingX_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart2DFields_PaddingX_get")]
  public static extern uint PvGenDCPart2DFields_PaddingX_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart2DFields_PaddingY_set")]
  public static extern void PvGenDCPart2DFields_PaddingY_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart2DFields_PaddingY_get")]
  public static extern uint PvGenDCPart2DFields_PaddingY_get(HandleRef jarg1);

  /// <summary>
  /// InfoReserved as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart2DFields_InfoReserved_set")]
  public static extern void PvGenDCPart2DFields_InfoReserved_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart2DFields_InfoReserved_get")]
  public static extern uint PvGenDCPart2DFields_InfoReserved_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvGenDCPart2DFields")]
  public static extern global::System.IntPtr new_PvGenDCPart2DFields();

  /// <summary>
  /// Releases the variable-fields group, which, like the flags group, holds one ushort Value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCContainerVariableFieldsGroup")]
  public static extern void delete_GenDCContainerVariableFieldsGroup(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerVariableFieldsGroup_Value_set")]
  public static extern void GenDCContainerVariableFieldsGroup_Value_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCContainerVariableFieldsGroup_Value_get")]
  public static extern ushort GenDCContainerVariableFieldsGroup_Value_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCContainerVariableFieldsGroup")]
  public static extern global::System.IntPtr new_GenDCContainerVariableFieldsGroup();

  /// <summary>
  /// Upcast from the USB device info to its base device-info type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoUSB_SWIGUpcast")]
  public static extern global::System.IntPtr PvDeviceInfoUSB_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvDeviceInfoUSB")]
  public static extern void delete_PvDeviceInfoUSB(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvDeviceInfoUSB")]
  public static extern global::System.IntPtr new_PvDeviceInfoUSB();

  /// <summary>
  /// Copy-assigns one USB device info from another.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoUSB_Assign")]
  public static extern global::System.IntPtr PvDeviceInfoUSB_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Status as an int enum value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeviceInfoUSB_Status_get")]
  public static extern int PvDeviceInfoUSB_Status_get(HandleRef jarg1);

  /// <summary>
  /// Creates a native event sink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvGenEventSink")]
  public static extern global::System.IntPtr new_PvGenEventSink();

  /// <summary>
  /// Connects managed delegates to the native sink so the native side's virtual calls reach managed
  /// code. The delegate must stay reachable as long as the native object can call it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEventSink_director_connect")]
  public static extern void PvGenEventSink_director_connect(HandleRef jarg1, PvGenEventSink.SwigDelegatePvGenEventSink_0 delegate0);

  /// <summary>
  /// Same director connection for the system event sink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystemEventSink_director_connect")]
  public static extern void PvSystemEventSink_director_connect(HandleRef jarg1, PvSystemEventSink.SwigDelegatePvSystemEventSink_0 delegate0);

  /// <summary>
  /// Releases the system event sink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvSystemEventSink")]
  public static extern void delete_PvSystemEventSink(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvSystemEventSink")]
  public static extern global::System.IntPtr new_PvSystemEventSink();

  /// <summary>
  /// Device-found callback target. The two handles carry the interface and device info, and the out
  /// bool returns the managed decision to the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvSystemEventSink_OnDeviceFound")]
  public static extern void PvSystemEventSink_OnDeviceFound(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, out bool jarg4);

  /// <summary>
  /// Releases a structured H.264 info object. Its fields follow as bytes, ushorts and uints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCInfoTypeSpecificH264")]
  public static extern void delete_GenDCInfoTypeSpecificH264(HandleRef jarg1);

  /// <summary>
  /// Reserved, ProfileIDC and LevelIDC are single bytes from 0 to 255.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_Reserved_set")]
  public static extern void GenDCInfoTypeSpecificH264_Reserved_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_Reserved_get")]
  public static extern byte GenDCInfoTypeSpecificH264_Reserved_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_ProfileIDC_set")]
  public static extern void GenDCInfoTypeSpecificH264_ProfileIDC_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_ProfileIDC_get")]
  public static extern byte GenDCInfoTypeSpecificH264_ProfileIDC_get(HandleRef jarg1);

  /// <summary>
  /// Flags is a nested native object, set by handle and read as a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_Flags_set")]
  public static extern void GenDCInfoTypeSpecificH264_Flags_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_Flags_get")]
  public static extern global::System.IntPtr GenDCInfoTypeSpecificH264_Flags_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_LevelIDC_set")]
  public static extern void GenDCInfoTypeSpecificH264_LevelIDC_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_LevelIDC_get")]
  public static extern byte GenDCInfoTypeSpecificH264_LevelIDC_get(HandleRef jarg1);

  /// <summary>
  /// The Sprop fields: two ushorts, then two uints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_SpropInterleavingDepth_set")]
  public static extern void GenDCInfoTypeSpecificH264_SpropInterleavingDepth_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_SpropInterleavingDepth_get")]
  public static extern ushort GenDCInfoTypeSpecificH264_SpropInterleavingDepth_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_SpropMaxDonDiff_set")]
  public static extern void GenDCInfoTypeSpecificH264_SpropMaxDonDiff_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_SpropMaxDonDiff_get")]
  public static extern ushort GenDCInfoTypeSpecificH264_SpropMaxDonDiff_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_SpropDeintBufReq_set")]
  public static extern void GenDCInfoTypeSpecificH264_SpropDeintBufReq_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_SpropDeintBufReq_get")]
  public static extern uint GenDCInfoTypeSpecificH264_SpropDeintBufReq_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_SpropInitBufTime_set")]
  public static extern void GenDCInfoTypeSpecificH264_SpropInitBufTime_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_SpropInitBufTime_get")]
  public static extern uint GenDCInfoTypeSpecificH264_SpropInitBufTime_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCInfoTypeSpecificH264")]
  public static extern global::System.IntPtr new_GenDCInfoTypeSpecificH264();

  /// <summary>
  /// Releases an H.264 flag set. Each flag below is stored as a byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCInfoTypeSpecificH264_H264Flags")]
  public static extern void delete_GenDCInfoTypeSpecificH264_H264Flags(HandleRef jarg1);

  /// <summary>
  /// The four CS flags are separate byte fields, numbered 0 to 3.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_CS_set0_flag_set")]
  public static extern void GenDCInfoTypeSpecificH264_H264Flags_CS_set0_flag_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_CS_set0_flag_get")]
  public static extern byte GenDCInfoTypeSpecificH264_H264Flags_CS_set0_flag_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_CS_set1_flag_set")]
  public static extern void GenDCInfoTypeSpecificH264_H264Flags_CS_set1_flag_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_CS_set1_flag_get")]
  public static extern byte GenDCInfoTypeSpecificH264_H264Flags_CS_set1_flag_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_CS_set2_flag_set")]
  public static extern void GenDCInfoTypeSpecificH264_H264Flags_CS_set2_flag_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_CS_set2_flag_get")]
  public static extern byte GenDCInfoTypeSpecificH264_H264Flags_CS_set2_flag_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_CS_set3_flag_set")]
  public static extern void GenDCInfoTypeSpecificH264_H264Flags_CS_set3_flag_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_CS_set3_flag_get")]
  public static extern byte GenDCInfoTypeSpecificH264_H264Flags_CS_set3_flag_get(HandleRef jarg1);

  /// <summary>
  /// PM and RF flags, each a byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_PM_set")]
  public static extern void GenDCInfoTypeSpecificH264_H264Flags_PM_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_PM_get")]
  public static extern byte GenDCInfoTypeSpecificH264_H264Flags_PM_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_RF_set")]
  public static extern void GenDCInfoTypeSpecificH264_H264Flags_RF_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCInfoTypeSpecificH264_H264Flags_RF_get")]
  public static extern byte GenDCInfoTypeSpecificH264_H264Flags_RF_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCInfoTypeSpecificH264_H264Flags")]
  public static extern global::System.IntPtr new_GenDCInfoTypeSpecificH264_H264Flags();

  /// <summary>
  /// Value of an enum entry through out long.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnumEntry_GetValue")]
  public static extern global::System.IntPtr PvGenEnumEntry_GetValue(HandleRef jarg1, out long jarg2);

  /// <summary>
  /// Entry text properties are written into native string objects passed by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnumEntry_GetName")]
  public static extern global::System.IntPtr PvGenEnumEntry_GetName(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnumEntry_GetToolTip")]
  public static extern global::System.IntPtr PvGenEnumEntry_GetToolTip(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnumEntry_GetDescription")]
  public static extern global::System.IntPtr PvGenEnumEntry_GetDescription(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Visibility level and name space as int enum values through ref int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnumEntry_GetVisibility")]
  public static extern global::System.IntPtr PvGenEnumEntry_GetVisibility(HandleRef jarg1, ref int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnumEntry_GetDisplayName")]
  public static extern global::System.IntPtr PvGenEnumEntry_GetDisplayName(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnumEntry_GetNameSpace")]
  public static extern global::System.IntPtr PvGenEnumEntry_GetNameSpace(HandleRef jarg1, ref int jarg2);

  /// <summary>
  /// IsVisible has an out-bool form (_0) and a direct-bool form (_1).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnumEntry_IsVisible__SWIG_0")]
  public static extern global::System.IntPtr PvGenEnumEntry_IsVisible__SWIG_0(HandleRef jarg1, int jarg2, out bool jarg3);

  /// <summary>
  /// Availability through out bool with an outcome pointer. Available_get below returns it
  /// directly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnumEntry_IsAvailable")]
  public static extern global::System.IntPtr PvGenEnumEntry_IsAvailable(HandleRef jarg1, out bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnumEntry_IsVisible__SWIG_1")]
  public static extern bool PvGenEnumEntry_IsVisible__SWIG_1(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnumEntry_Available_get")]
  public static extern bool PvGenEnumEntry_Available_get(HandleRef jarg1);

  /// <summary>
  /// Releases a generic data container.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvGenericDataContainer")]
  public static extern void delete_IPvGenericDataContainer(HandleRef jarg1);

  /// <summary>
  /// Component by uint index, valid from 0 to ComponentCount_get minus one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataContainer_GetComponent")]
  public static extern global::System.IntPtr IPvGenericDataContainer_GetComponent(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Read-only and mutable container header pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataContainer_GetHeader")]
  public static extern global::System.IntPtr IPvGenericDataContainer_GetHeader(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataContainer_GetMutableHeader")]
  public static extern global::System.IntPtr IPvGenericDataContainer_GetMutableHeader(HandleRef jarg1);

  /// <summary>
  /// Adds a component of the int type and returns a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataContainer_AddComponent")]
  public static extern uint IPvGenericDataContainer_AddComponent(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataContainer_ComponentCount_get")]
  public static extern uint IPvGenericDataContainer_ComponentCount_get(HandleRef jarg1);

  /// <summary>
  /// DataSize and DescriptorSize as ulong; IsValid as a 4-byte marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataContainer_DataSize_get")]
  public static extern ulong IPvGenericDataContainer_DataSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataContainer_DescriptorSize_get")]
  public static extern ulong IPvGenericDataContainer_DescriptorSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataContainer_IsValid_get")]
  public static extern bool IPvGenericDataContainer_IsValid_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the chunk-data object to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvChunkData_SWIGUpcast")]
  public static extern global::System.IntPtr PvChunkData_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvChunkData")]
  public static extern void delete_PvChunkData(HandleRef jarg1);

  /// <summary>
  /// Alloc and Free, and Attach and Detach, follow the same ownership split as on PvBuffer.
  /// Attached memory must stay valid until Detach.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvChunkData_Alloc")]
  public static extern global::System.IntPtr PvChunkData_Alloc(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvChunkData_Free")]
  public static extern void PvChunkData_Free(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvChunkData_Attach")]
  public static extern global::System.IntPtr PvChunkData_Attach(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvChunkData_Detach")]
  public static extern global::System.IntPtr PvChunkData_Detach(HandleRef jarg1);

  /// <summary>
  /// Payload length as ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvChunkData_ChunkDataPayloadLength_get")]
  public static extern ulong PvChunkData_ChunkDataPayloadLength_get(HandleRef jarg1);

  /// <summary>
  /// Releases a 1D fields object: Size as ulong, Padding and PaddingReserved as ushort,
  /// InfoReserved as uint, InfoTypeSpecific as ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvGenDCPart1DFields")]
  public static extern void delete_PvGenDCPart1DFields(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart1DFields_Size_set")]
  public static extern void PvGenDCPart1DFields_Size_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart1DFields_Size_get")]
  public static extern ulong PvGenDCPart1DFields_Size_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart1DFields_Padding_set")]
  public static extern void PvGenDCPart1DFields_Padding_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart1DFields_Padding_get")]
  public static extern ushort PvGenDCPart1DFields_Padding_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart1DFields_PaddingReserved_set")]
  public static extern void PvGenDCPart1DFields_PaddingReserved_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart1DFields_PaddingReserved_get")]
  public static extern ushort PvGenDCPart1DFields_PaddingReserved_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart1DFields_InfoReserved_set")]
  public static extern void PvGenDCPart1DFields_InfoReserved_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart1DFields_InfoReserved_get")]
  public static extern uint PvGenDCPart1DFields_InfoReserved_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart1DFields_InfoTypeSpecific_set")]
  public static extern void PvGenDCPart1DFields_InfoTypeSpecific_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPart1DFields_InfoTypeSpecific_get")]
  public static extern ulong PvGenDCPart1DFields_InfoTypeSpecific_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvGenDCPart1DFields")]
  public static extern global::System.IntPtr new_PvGenDCPart1DFields();

  /// <summary>
  /// Upcast from the register parameter to its base parameter type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenRegister_SWIGUpcast")]
  public static extern global::System.IntPtr PvGenRegister_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Writes from or reads into a raw buffer of the given signed 64-bit length. A managed buffer
  /// must be pinned, and its length must not exceed the register length.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenRegister_Set")]
  public static extern global::System.IntPtr PvGenRegister_Set(HandleRef jarg1, global::System.IntPtr jarg2, long jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenRegister_Get")]
  public static extern global::System.IntPtr PvGenRegister_Get(HandleRef jarg1, global::System.IntPtr jarg2, long jarg3);

  /// <summary>
  /// Register length through out long.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenRegister_GetLength")]
  public static extern global::System.IntPtr PvGenRegister_GetLength(HandleRef jarg1, out long jarg2);

  /// <summary>
  /// Upcast from the compression filter to its base filter type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvCompressionFilter_SWIGUpcast")]
  public static extern global::System.IntPtr PvCompressionFilter_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvCompressionFilter")]
  public static extern void delete_PvCompressionFilter(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvCompressionFilter")]
  public static extern global::System.IntPtr new_PvCompressionFilter();

  /// <summary>
  /// Compresses from the source in the second handle into the destination in the third.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvCompressionFilter_Execute")]
  public static extern global::System.IntPtr PvCompressionFilter_Execute(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Thread priority and thread count, as on the generic filter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvCompressionFilter_GetThreadsPriority")]
  public static extern global::System.IntPtr PvCompressionFilter_GetThreadsPriority(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvCompressionFilter_SetThreadsPriority")]
  public static extern global::System.IntPtr PvCompressionFilter_SetThreadsPriority(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvCompressionFilter_ThreadCount_set")]
  public static extern void PvCompressionFilter_ThreadCount_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvCompressionFilter_ThreadCount_get")]
  public static extern uint PvCompressionFilter_ThreadCount_get(HandleRef jarg1);

  /// <summary>
  /// Encoding as an int enum value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvCompressionFilter_Encoding_set")]
  public static extern void PvCompressionFilter_Encoding_set(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvCompressionFilter_Encoding_get")]
  public static extern int PvCompressionFilter_Encoding_get(HandleRef jarg1);

  /// <summary>
  /// Releases a flow table header. HeaderType is again set as ushort and read as int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCFlowTableHeader")]
  public static extern void delete_GenDCFlowTableHeader(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_HeaderType_set")]
  public static extern void GenDCFlowTableHeader_HeaderType_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_HeaderType_get")]
  public static extern int GenDCFlowTableHeader_HeaderType_get(HandleRef jarg1);

  /// <summary>
  /// Flags is a plain ushort here, not a nested object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_Flags_set")]
  public static extern void GenDCFlowTableHeader_Flags_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_Flags_get")]
  public static extern ushort GenDCFlowTableHeader_Flags_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_HeaderSize_set")]
  public static extern void GenDCFlowTableHeader_HeaderSize_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_HeaderSize_get")]
  public static extern uint GenDCFlowTableHeader_HeaderSize_get(HandleRef jarg1);

  /// <summary>
  /// Version parts are single bytes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_VersionMajor_set")]
  public static extern void GenDCFlowTableHeader_VersionMajor_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_VersionMajor_get")]
  public static extern byte GenDCFlowTableHeader_VersionMajor_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_VersionMinor_set")]
  public static extern void GenDCFlowTableHeader_VersionMinor_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_VersionMinor_get")]
  public static extern byte GenDCFlowTableHeader_VersionMinor_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_Reserved_set")]
  public static extern void GenDCFlowTableHeader_Reserved_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_Reserved_get")]
  public static extern ushort GenDCFlowTableHeader_Reserved_get(HandleRef jarg1);

  /// <summary>
  /// FlowCount as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_FlowCount_set")]
  public static extern void GenDCFlowTableHeader_FlowCount_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCFlowTableHeader_FlowCount_get")]
  public static extern uint GenDCFlowTableHeader_FlowCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCFlowTableHeader")]
  public static extern global::System.IntPtr new_GenDCFlowTableHeader();

  /// <summary>
  /// Upcast from the command parameter to its base parameter type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCommand_SWIGUpcast")]
  public static extern global::System.IntPtr PvGenCommand_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Starts the command. IsDone then reports completion through out bool, so callers poll it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCommand_Execute")]
  public static extern global::System.IntPtr PvGenCommand_Execute(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCommand_IsDone")]
  public static extern global::System.IntPtr PvGenCommand_IsDone(HandleRef jarg1, out bool jarg2);

  /// <summary>
  /// Upcast from the XML-metadata part header to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartHeaderGenICamXML_SWIGUpcast")]
  public static extern global::System.IntPtr GenDCPartHeaderGenICamXML_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartHeaderGenICamXML")]
  public static extern void delete_GenDCPartHeaderGenICamXML(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartHeaderGenICamXML")]
  public static extern global::System.IntPtr new_GenDCPartHeaderGenICamXML();

  /// <summary>
  /// Releases the JPEG info object, which has no accessors here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCInfoTypeSpecificJPEG")]
  public static extern void delete_GenDCInfoTypeSpecificJPEG(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCInfoTypeSpecificJPEG")]
  public static extern global::System.IntPtr new_GenDCInfoTypeSpecificJPEG();

  /// <summary>
  /// Releases a chunk-data interface object. Its calls mirror those on PvBuffer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvChunkData")]
  public static extern void delete_IPvChunkData(HandleRef jarg1);

  /// <summary>
  /// Clears all chunks, then AddChunk appends one from a pointer and a length.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_ResetChunks")]
  public static extern void IPvChunkData_ResetChunks(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_AddChunk")]
  public static extern global::System.IntPtr IPvChunkData_AddChunk(HandleRef jarg1, uint jarg2, global::System.IntPtr jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_HasChunks")]
  public static extern bool IPvChunkData_HasChunks(HandleRef jarg1);

  /// <summary>
  /// Chunk ID by index through out uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_GetChunkIDByIndex")]
  public static extern global::System.IntPtr IPvChunkData_GetChunkIDByIndex(HandleRef jarg1, uint jarg2, out uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_GetChunkSizeByIndex")]
  public static extern uint IPvChunkData_GetChunkSizeByIndex(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_GetChunkSizeByID")]
  public static extern uint IPvChunkData_GetChunkSizeByID(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_GetChunkRawDataByIndex")]
  public static extern global::System.IntPtr IPvChunkData_GetChunkRawDataByIndex(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_GetChunkRawDataByID")]
  public static extern global::System.IntPtr IPvChunkData_GetChunkRawDataByID(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// ChunkLayoutID is writable. Count, size and capacity are read-only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_ChunkLayoutID_set")]
  public static extern void IPvChunkData_ChunkLayoutID_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_ChunkLayoutID_get")]
  public static extern uint IPvChunkData_ChunkLayoutID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_ChunkCount_get")]
  public static extern uint IPvChunkData_ChunkCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_ChunkDataSize_get")]
  public static extern uint IPvChunkData_ChunkDataSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvChunkData_ChunkDataCapacity_get")]
  public static extern uint IPvChunkData_ChunkDataCapacity_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the decompression filter to its base filter type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDecompressionFilter_SWIGUpcast")]
  public static extern global::System.IntPtr PvDecompressionFilter_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvDecompressionFilter")]
  public static extern void delete_PvDecompressionFilter(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvDecompressionFilter")]
  public static extern global::System.IntPtr new_PvDecompressionFilter();

  /// <summary>
  /// Decompresses from the second handle into the third.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDecompressionFilter_Execute")]
  public static extern global::System.IntPtr PvDecompressionFilter_Execute(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDecompressionFilter_GetThreadsPriority")]
  public static extern global::System.IntPtr PvDecompressionFilter_GetThreadsPriority(HandleRef jarg1, out uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDecompressionFilter_SetThreadsPriority")]
  public static extern global::System.IntPtr PvDecompressionFilter_SetThreadsPriority(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Whether the buffer is compressed, as a 4-byte marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDecompressionFilter_IsCompressed")]
  public static extern bool PvDecompressionFilter_IsCompressed(HandleRef jarg1);

  /// <summary>
  /// Reports the output pixel type as out int and two out uints, all written by native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDecompressionFilter_GetOutputFormatFor")]
  public static extern global::System.IntPtr PvDecompressionFilter_GetOutputFormatFor(HandleRef jarg1, out int jarg2, out uint jarg3, out uint jarg4);

  /// <summary>
  /// Number of worker threads as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDecompressionFilter_ThreadCount_set")]
  public static extern void PvDecompressionFilter_ThreadCount_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDecompressionFilter_ThreadCount_get")]
  public static extern uint PvDecompressionFilter_ThreadCount_get(HandleRef jarg1);

  /// <summary>
  /// Releases a deinterlacer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvDeInterlacer")]
  public static extern void delete_PvDeInterlacer(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvDeInterlacer")]
  public static extern global::System.IntPtr new_PvDeInterlacer();

  /// <summary>
  /// Apply has a three-handle form (_0) and a four-handle form (_1) taking an extra input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeInterlacer_Apply__SWIG_0")]
  public static extern global::System.IntPtr PvDeInterlacer_Apply__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeInterlacer_Apply__SWIG_1")]
  public static extern global::System.IntPtr PvDeInterlacer_Apply__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Odd, even, doubling and blending modes; blending takes two sources and one destination.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeInterlacer_ApplyOdd")]
  public static extern global::System.IntPtr PvDeInterlacer_ApplyOdd(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeInterlacer_ApplyEven")]
  public static extern global::System.IntPtr PvDeInterlacer_ApplyEven(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeInterlacer_ApplyDoubling")]
  public static extern global::System.IntPtr PvDeInterlacer_ApplyDoubling(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeInterlacer_ApplyBlending")]
  public static extern global::System.IntPtr PvDeInterlacer_ApplyBlending(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// FieldInversion swaps which field counts as first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeInterlacer_FieldInversion_set")]
  public static extern void PvDeInterlacer_FieldInversion_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvDeInterlacer_FieldInversion_get")]
  public static extern bool PvDeInterlacer_FieldInversion_get(HandleRef jarg1);

  /// <summary>
  /// Category text properties are written into native string objects passed by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCategory_GetName")]
  public static extern global::System.IntPtr PvGenCategory_GetName(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCategory_GetToolTip")]
  public static extern global::System.IntPtr PvGenCategory_GetToolTip(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCategory_GetDescription")]
  public static extern global::System.IntPtr PvGenCategory_GetDescription(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCategory_GetDisplayName")]
  public static extern global::System.IntPtr PvGenCategory_GetDisplayName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Name space and visibility as int enum values through ref int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCategory_GetNameSpace")]
  public static extern global::System.IntPtr PvGenCategory_GetNameSpace(HandleRef jarg1, ref int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCategory_GetVisibility")]
  public static extern global::System.IntPtr PvGenCategory_GetVisibility(HandleRef jarg1, ref int jarg2);

  /// <summary>
  /// IsVisible again comes in an out-bool form and a direct-bool form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCategory_IsVisible__SWIG_0")]
  public static extern global::System.IntPtr PvGenCategory_IsVisible__SWIG_0(HandleRef jarg1, int jarg2, out bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCategory_IsVisible__SWIG_1")]
  public static extern bool PvGenCategory_IsVisible__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Implementation check through out bool. Implemented_get below returns it directly.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCategory_IsImplemented")]
  public static extern global::System.IntPtr PvGenCategory_IsImplemented(HandleRef jarg1, out bool jarg2);

  /// <summary>
  /// Raw pointer to the underlying node.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCategory_GetNode")]
  public static extern global::System.IntPtr PvGenCategory_GetNode(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenCategory_Implemented_get")]
  public static extern bool PvGenCategory_Implemented_get(HandleRef jarg1);

  /// <summary>
  /// Releases a part flags group, which holds one ushort Value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_GenDCPartFlagsGroup")]
  public static extern void delete_GenDCPartFlagsGroup(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartFlagsGroup_Value_set")]
  public static extern void GenDCPartFlagsGroup_Value_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_GenDCPartFlagsGroup_Value_get")]
  public static extern ushort GenDCPartFlagsGroup_Value_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_GenDCPartFlagsGroup")]
  public static extern global::System.IntPtr new_GenDCPartFlagsGroup();

  /// <summary>
  /// Upcast from the H.264 fields object to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_SWIGUpcast")]
  public static extern global::System.IntPtr PvGenDCPartH264Fields_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvGenDCPartH264Fields")]
  public static extern void delete_PvGenDCPartH264Fields(HandleRef jarg1);

  /// <summary>
  /// Same field layout as the H.264 info type above: bytes, a nested flags object, ushorts and
  /// uints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_Reserved_set")]
  public static extern void PvGenDCPartH264Fields_Reserved_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_Reserved_get")]
  public static extern byte PvGenDCPartH264Fields_Reserved_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_ProfileIDC_set")]
  public static extern void PvGenDCPartH264Fields_ProfileIDC_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_ProfileIDC_get")]
  public static extern byte PvGenDCPartH264Fields_ProfileIDC_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_Flags_set")]
  public static extern void PvGenDCPartH264Fields_Flags_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_Flags_get")]
  public static extern global::System.IntPtr PvGenDCPartH264Fields_Flags_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_LevelIDC_set")]
  public static extern void PvGenDCPartH264Fields_LevelIDC_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_LevelIDC_get")]
  public static extern byte PvGenDCPartH264Fields_LevelIDC_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_SpropInterleavingDepth_set")]
  public static extern void PvGenDCPartH264Fields_SpropInterleavingDepth_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_SpropInterleavingDepth_get")]
  public static extern ushort PvGenDCPartH264Fields_SpropInterleavingDepth_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_SpropMaxDonDiff_set")]
  public static extern void PvGenDCPartH264Fields_SpropMaxDonDiff_set(HandleRef jarg1, ushort jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_SpropMaxDonDiff_get")]
  public static extern ushort PvGenDCPartH264Fields_SpropMaxDonDiff_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_SpropDeintBufReq_set")]
  public static extern void PvGenDCPartH264Fields_SpropDeintBufReq_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_SpropDeintBufReq_get")]
  public static extern uint PvGenDCPartH264Fields_SpropDeintBufReq_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_SpropInitBufTime_set")]
  public static extern void PvGenDCPartH264Fields_SpropInitBufTime_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_SpropInitBufTime_get")]
  public static extern uint PvGenDCPartH264Fields_SpropInitBufTime_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvGenDCPartH264Fields")]
  public static extern global::System.IntPtr new_PvGenDCPartH264Fields();

  /// <summary>
  /// Releases this variant's H.264 flag set; each flag is a byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvGenDCPartH264Fields_H264Flags")]
  public static extern void delete_PvGenDCPartH264Fields_H264Flags(HandleRef jarg1);

  /// <summary>
  /// The four CS flags, numbered 0 to 3, each a byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_CS_set0_flag_set")]
  public static extern void PvGenDCPartH264Fields_H264Flags_CS_set0_flag_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_CS_set0_flag_get")]
  public static extern byte PvGenDCPartH264Fields_H264Flags_CS_set0_flag_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_CS_set1_flag_set")]
  public static extern void PvGenDCPartH264Fields_H264Flags_CS_set1_flag_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_CS_set1_flag_get")]
  public static extern byte PvGenDCPartH264Fields_H264Flags_CS_set1_flag_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_CS_set2_flag_set")]
  public static extern void PvGenDCPartH264Fields_H264Flags_CS_set2_flag_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_CS_set2_flag_get")]
  public static extern byte PvGenDCPartH264Fields_H264Flags_CS_set2_flag_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_CS_set3_flag_set")]
  public static extern void PvGenDCPartH264Fields_H264Flags_CS_set3_flag_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_CS_set3_flag_get")]
  public static extern byte PvGenDCPartH264Fields_H264Flags_CS_set3_flag_get(HandleRef jarg1);

  /// <summary>
  /// PM and RF flags, each a byte.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_PM_set")]
  public static extern void PvGenDCPartH264Fields_H264Flags_PM_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_PM_get")]
  public static extern byte PvGenDCPartH264Fields_H264Flags_PM_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_RF_set")]
  public static extern void PvGenDCPartH264Fields_H264Flags_RF_set(HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenDCPartH264Fields_H264Flags_RF_get")]
  public static extern byte PvGenDCPartH264Fields_H264Flags_RF_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvGenDCPartH264Fields_H264Flags")]
  public static extern global::System.IntPtr new_PvGenDCPartH264Fields_H264Flags();

  /// <summary>
  /// Releases a native string list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvStringList")]
  public static extern void delete_PvStringList(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvStringList")]
  public static extern global::System.IntPtr new_PvStringList();

  /// <summary>
  /// Clear empties the list, and Add appends a UTF-16 string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvStringList_Clear")]
  public static extern void PvStringList_Clear(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvStringList_Add")]
  public static extern void PvStringList_Add(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Item by uint index as a managed string whose native buffer the marshaler releases.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvStringList_GetItem")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvStringList_GetItem(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// GetFirst and GetNext keep their position inside the native list, as on the parameter list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvStringList_GetFirst")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvStringList_GetFirst(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvStringList_GetNext")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvStringList_GetNext(HandleRef jarg1);

  /// <summary>
  /// Number of strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvStringList_PvSize_get")]
  public static extern uint PvStringList_PvSize_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the enum parameter to its base parameter type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnum_SWIGUpcast")]
  public static extern global::System.IntPtr PvGenEnum_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Sets the value by integer (_0) or by entry name (_1).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnum_SetValue__SWIG_0")]
  public static extern global::System.IntPtr PvGenEnum_SetValue__SWIG_0(HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnum_SetValue__SWIG_1")]
  public static extern global::System.IntPtr PvGenEnum_SetValue__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Gets the value as name text into a native string (_0) or as an out long (_1).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnum_GetValue__SWIG_0")]
  public static extern global::System.IntPtr PvGenEnum_GetValue__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnum_GetValue__SWIG_1")]
  public static extern global::System.IntPtr PvGenEnum_GetValue__SWIG_1(HandleRef jarg1, out long jarg2);

  /// <summary>
  /// Number of entries through out long.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnum_GetEntriesCount")]
  public static extern global::System.IntPtr PvGenEnum_GetEntriesCount(HandleRef jarg1, out long jarg2);

  /// <summary>
  /// Looks up an entry by name, index or value. Each reports a raw entry pointer through out IntPtr
  /// and returns an outcome pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnum_GetEntryByName")]
  public static extern global::System.IntPtr PvGenEnum_GetEntryByName(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnum_GetEntryByIndex")]
  public static extern global::System.IntPtr PvGenEnum_GetEntryByIndex(HandleRef jarg1, long jarg2, out global::System.IntPtr jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvGenEnum_GetEntryByValue")]
  public static extern global::System.IntPtr PvGenEnum_GetEntryByValue(HandleRef jarg1, long jarg2, out global::System.IntPtr jarg3);

  /// <summary>
  /// Releases a generic data part.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvGenericDataPart")]
  public static extern void delete_IPvGenericDataPart(HandleRef jarg1);

  /// <summary>
  /// Read-only and mutable part header pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetHeader")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetHeader(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetMutableHeader")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetMutableHeader(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the part's bytes. Its size is DataSize_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetDataPointer")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetDataPointer(HandleRef jarg1);

  /// <summary>
  /// Typed views of the part. Each is a raw pointer that only lives as long as the part.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetGenDCImage")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetGenDCImage(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetGenDCChunkData")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetGenDCChunkData(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetGenDCChunkWriter")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetGenDCChunkWriter(HandleRef jarg1);

  /// <summary>
  /// Each Get*SpecificFields call fills a caller-created fields object passed as the second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetMetadataSpecificFields")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetMetadataSpecificFields(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_Get1DSpecificFields")]
  public static extern global::System.IntPtr IPvGenericDataPart_Get1DSpecificFields(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_Get2DSpecificFields")]
  public static extern global::System.IntPtr IPvGenericDataPart_Get2DSpecificFields(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetH264SpecificFields")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetH264SpecificFields(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Typed header pointers. The one that fits is chosen by HeaderTypeEnum_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_Get1DHeader")]
  public static extern global::System.IntPtr IPvGenericDataPart_Get1DHeader(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_Get2DHeader")]
  public static extern global::System.IntPtr IPvGenericDataPart_Get2DHeader(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetJPEGHeader")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetJPEGHeader(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetJPEG2000Header")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetJPEG2000Header(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetH264Header")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetH264Header(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetGenICamChunkHeader")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetGenICamChunkHeader(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_GetGenICamXMLHeader")]
  public static extern global::System.IntPtr IPvGenericDataPart_GetGenICamXMLHeader(HandleRef jarg1);

  /// <summary>
  /// HeaderType is the raw ushort; HeaderTypeEnum gives the same value as an int enum.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_HeaderType_get")]
  public static extern ushort IPvGenericDataPart_HeaderType_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_HeaderTypeEnum_get")]
  public static extern int IPvGenericDataPart_HeaderTypeEnum_get(HandleRef jarg1);

  /// <summary>
  /// Part header fields, read-only here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_Flags_get")]
  public static extern ushort IPvGenericDataPart_Flags_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_HeaderSize_get")]
  public static extern uint IPvGenericDataPart_HeaderSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_Format_get")]
  public static extern uint IPvGenericDataPart_Format_get(HandleRef jarg1);

  /// <summary>
  /// FlowID as ushort; FlowOffset, DataSize, DataOffset and ReceptionTime as ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_FlowID_get")]
  public static extern ushort IPvGenericDataPart_FlowID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_FlowOffset_get")]
  public static extern ulong IPvGenericDataPart_FlowOffset_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_DataSize_get")]
  public static extern ulong IPvGenericDataPart_DataSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_DataOffset_get")]
  public static extern ulong IPvGenericDataPart_DataOffset_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvGenericDataPart_ReceptionTime_get")]
  public static extern ulong IPvGenericDataPart_ReceptionTime_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the multipart writer to its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_SWIGUpcast")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvMultiPartContainerWriter")]
  public static extern void delete_IPvMultiPartContainerWriter(HandleRef jarg1);

  /// <summary>
  /// Clears all parts added so far.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_Reset")]
  public static extern void IPvMultiPartContainerWriter_Reset(HandleRef jarg1);

  /// <summary>
  /// AddImagePart overloads take 8, 7, 6 and 5 arguments, dropping trailing parameters one at a
  /// time. Each shorter form leaves the dropped values to the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_AddImagePart__SWIG_0")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_AddImagePart__SWIG_0(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4, int jarg5, uint jarg6, uint jarg7, ushort jarg8);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_AddImagePart__SWIG_1")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_AddImagePart__SWIG_1(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4, int jarg5, uint jarg6, uint jarg7);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_AddImagePart__SWIG_2")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_AddImagePart__SWIG_2(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4, int jarg5, uint jarg6);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_AddImagePart__SWIG_3")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_AddImagePart__SWIG_3(HandleRef jarg1, int jarg2, uint jarg3, uint jarg4, int jarg5);

  /// <summary>
  /// Adds a JPEG part. The argument widths are int, uint, byte, ulong and uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_AddJPEGPart")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_AddJPEGPart(HandleRef jarg1, int jarg2, uint jarg3, byte jarg4, ulong jarg5, uint jarg6);

  /// <summary>
  /// Adds a chunk part with two uint arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_AddChunkPart")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_AddChunkPart(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Sets four uint IDs on an existing part.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_SetPartIDs")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_SetPartIDs(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4, uint jarg5);

  /// <summary>
  /// Sets zone information for a part: a byte count and a uint mask.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_SetPartZoneInfo")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_SetPartZoneInfo(HandleRef jarg1, uint jarg2, byte jarg3, uint jarg4);

  /// <summary>
  /// Allocates memory for every part, or for a single part by index.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_AllocAllParts")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_AllocAllParts(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_AllocPart")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_AllocPart(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Attaches caller memory to a part by index. The pointer must stay valid while attached, and the
  /// length is ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_AttachPart")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_AttachPart(HandleRef jarg1, uint jarg2, global::System.IntPtr jarg3, ulong jarg4);

  /// <summary>
  /// Sets final length or final height for a part, after filling it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_SetPartFinalLength")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_SetPartFinalLength(HandleRef jarg1, uint jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_SetPartFinalImageHeight")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_SetPartFinalImageHeight(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Checks the whole layout. Call it after parts are added and sized.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvMultiPartContainerWriter_Validate")]
  public static extern global::System.IntPtr IPvMultiPartContainerWriter_Validate(HandleRef jarg1);

  /// <summary>
  /// Releases an image interface object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_IPvImage")]
  public static extern void delete_IPvImage(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to pixel data; offsets are uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_GetDataPointer")]
  public static extern global::System.IntPtr IPvImage_GetDataPointer(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_GetOffsetX")]
  public static extern uint IPvImage_GetOffsetX(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_GetOffsetY")]
  public static extern uint IPvImage_GetOffsetY(HandleRef jarg1);

  /// <summary>
  /// ImageSize, Width and Height as uint; PixelType as an int enum value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_ImageSize_get")]
  public static extern uint IPvImage_ImageSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_Width_get")]
  public static extern uint IPvImage_Width_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_Height_get")]
  public static extern uint IPvImage_Height_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_PixelType_get")]
  public static extern int IPvImage_PixelType_get(HandleRef jarg1);

  /// <summary>
  /// PaddingX and PaddingY as ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_PaddingX_get")]
  public static extern ushort IPvImage_PaddingX_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_PaddingY_get")]
  public static extern ushort IPvImage_PaddingY_get(HandleRef jarg1);

  /// <summary>
  /// BlockID, Timestamp and ReceptionTime as ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_BlockID_get")]
  public static extern ulong IPvImage_BlockID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_Timestamp_get")]
  public static extern ulong IPvImage_Timestamp_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_IPvImage_ReceptionTime_get")]
  public static extern ulong IPvImage_ReceptionTime_get(HandleRef jarg1);

  /// <summary>
  /// Upcast from the image to its base image interface.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_SWIGUpcast")]
  public static extern global::System.IntPtr PvImage_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvImage")]
  public static extern void delete_PvImage(HandleRef jarg1);

  /// <summary>
  /// IsAllocated and IsAttached separate self-allocated memory from caller-attached memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_IsAllocated")]
  public static extern bool PvImage_IsAllocated(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_IsAttached")]
  public static extern bool PvImage_IsAttached(HandleRef jarg1);

  /// <summary>
  /// Alloc overloads with 7, 6, 5 and 4 arguments. Each shorter form drops one trailing argument
  /// and leaves it to the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_Alloc__SWIG_0")]
  public static extern global::System.IntPtr PvImage_Alloc__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3, int jarg4, ushort jarg5, ushort jarg6, uint jarg7);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_Alloc__SWIG_1")]
  public static extern global::System.IntPtr PvImage_Alloc__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3, int jarg4, ushort jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_Alloc__SWIG_2")]
  public static extern global::System.IntPtr PvImage_Alloc__SWIG_2(HandleRef jarg1, uint jarg2, uint jarg3, int jarg4, ushort jarg5);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_Alloc__SWIG_3")]
  public static extern global::System.IntPtr PvImage_Alloc__SWIG_3(HandleRef jarg1, uint jarg2, uint jarg3, int jarg4);

  /// <summary>
  /// Frees memory obtained through Alloc.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_Free")]
  public static extern void PvImage_Free(HandleRef jarg1);

  /// <summary>
  /// Attach overloads mirror Alloc with an extra leading raw pointer. That memory must stay valid
  /// until Detach.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_Attach__SWIG_0")]
  public static extern global::System.IntPtr PvImage_Attach__SWIG_0(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4, int jarg5, ushort jarg6, ushort jarg7, uint jarg8);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_Attach__SWIG_1")]
  public static extern global::System.IntPtr PvImage_Attach__SWIG_1(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4, int jarg5, ushort jarg6, ushort jarg7);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_Attach__SWIG_2")]
  public static extern global::System.IntPtr PvImage_Attach__SWIG_2(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4, int jarg5, ushort jarg6);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_Attach__SWIG_3")]
  public static extern global::System.IntPtr PvImage_Attach__SWIG_3(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4, int jarg5);

  /// <summary>
  /// Releases caller memory from the image. Only then can it be unpinned or reused.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_Detach")]
  public static extern global::System.IntPtr PvImage_Detach(HandleRef jarg1);

  /// <summary>
  /// Marks full-line-missing status with a bool and a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_SetFullLineMissing")]
  public static extern void PvImage_SetFullLineMissing(HandleRef jarg1, bool jarg2, uint jarg3);

  /// <summary>
  /// Clears the end-of-frame status.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_ClearEOFStatus")]
  public static extern void PvImage_ClearEOFStatus(HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the buffer this image belongs to.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_GetBuffer")]
  public static extern global::System.IntPtr PvImage_GetBuffer(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_HasWatermark")]
  public static extern bool PvImage_HasWatermark(HandleRef jarg1);

  /// <summary>
  /// MaximumChunkLength, RequiredSize and EffectiveImageSize as uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_MaximumChunkLength_get")]
  public static extern uint PvImage_MaximumChunkLength_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_RequiredSize_get")]
  public static extern uint PvImage_RequiredSize_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_EffectiveImageSize_get")]
  public static extern uint PvImage_EffectiveImageSize_get(HandleRef jarg1);

  /// <summary>
  /// OffsetX and OffsetY are writable here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_OffsetX_set")]
  public static extern void PvImage_OffsetX_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_OffsetX_get")]
  public static extern uint PvImage_OffsetX_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_OffsetY_set")]
  public static extern void PvImage_OffsetY_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_OffsetY_get")]
  public static extern uint PvImage_OffsetY_get(HandleRef jarg1);

  /// <summary>
  /// Status flags as 4-byte marshaled bools; IsEOFByLineCount is writable.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_IsPartialLineMissing_get")]
  public static extern bool PvImage_IsPartialLineMissing_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_IsFullLineMissing_get")]
  public static extern bool PvImage_IsFullLineMissing_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_IsEOFByLineCount_set")]
  public static extern void PvImage_IsEOFByLineCount_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_IsEOFByLineCount_get")]
  public static extern bool PvImage_IsEOFByLineCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_IsInterlacedEven_get")]
  public static extern bool PvImage_IsInterlacedEven_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_IsInterlacedOdd_get")]
  public static extern bool PvImage_IsInterlacedOdd_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_IsImageDropped_get")]
  public static extern bool PvImage_IsImageDropped_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvImage_IsDataOverrun_get")]
  public static extern bool PvImage_IsDataOverrun_get(HandleRef jarg1);

  /// <summary>
  /// Releases a raw-data view. PayloadLength is ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvRawData")]
  public static extern void delete_PvRawData(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvRawData_PayloadLength_get")]
  public static extern ulong PvRawData_PayloadLength_get(HandleRef jarg1);

  /// <summary>
  /// Alloc with size and a uint (_0) or size only (_1).
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvRawData_Alloc__SWIG_0")]
  public static extern global::System.IntPtr PvRawData_Alloc__SWIG_0(HandleRef jarg1, ulong jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvRawData_Alloc__SWIG_1")]
  public static extern global::System.IntPtr PvRawData_Alloc__SWIG_1(HandleRef jarg1, ulong jarg2);

  /// <summary>
  /// Free pairs with Alloc; Attach pairs with Detach. Attached memory must stay valid until Detach.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvRawData_Free")]
  public static extern void PvRawData_Free(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvRawData_Attach__SWIG_0")]
  public static extern global::System.IntPtr PvRawData_Attach__SWIG_0(HandleRef jarg1, global::System.IntPtr jarg2, ulong jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvRawData_Attach__SWIG_1")]
  public static extern global::System.IntPtr PvRawData_Attach__SWIG_1(HandleRef jarg1, global::System.IntPtr jarg2, ulong jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvRawData_Detach")]
  public static extern global::System.IntPtr PvRawData_Detach(HandleRef jarg1);

  /// <summary>
  /// Upcast from the network adapter to its base interface type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvNetworkAdapter_SWIGUpcast")]
  public static extern global::System.IntPtr PvNetworkAdapter_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvNetworkAdapter")]
  public static extern void delete_PvNetworkAdapter(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_new_PvNetworkAdapter")]
  public static extern global::System.IntPtr new_PvNetworkAdapter();

  /// <summary>
  /// Copy-assigns one adapter from another.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvNetworkAdapter_Assign")]
  public static extern global::System.IntPtr PvNetworkAdapter_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IP address and subnet mask by uint index, from 0 to IPAddressCount_get minus one, each
  /// returned as a managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvNetworkAdapter_GetIPAddress")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvNetworkAdapter_GetIPAddress(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvNetworkAdapter_GetSubnetMask")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvNetworkAdapter_GetSubnetMask(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// MAC address, description and default gateway as raw pointers to native string objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvNetworkAdapter_MACAddress_get")]
  public static extern global::System.IntPtr PvNetworkAdapter_MACAddress_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvNetworkAdapter_Description_get")]
  public static extern global::System.IntPtr PvNetworkAdapter_Description_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvNetworkAdapter_IPAddressCount_get")]
  public static extern uint PvNetworkAdapter_IPAddressCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvNetworkAdapter_DefaultGateway_get")]
  public static extern global::System.IntPtr PvNetworkAdapter_DefaultGateway_get(HandleRef jarg1);

  /// <summary>
  /// Whether the vendor driver is installed on this adapter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvNetworkAdapter_IsBraverelDriverInstalled_get")]
  public static extern bool PvNetworkAdapter_IsBraverelDriverInstalled_get(HandleRef jarg1);

  /// <summary>
  /// Releases a compressed-payload view; PayloadLength is writable as ulong.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvBraverelCompressed")]
  public static extern void delete_PvBraverelCompressed(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBraverelCompressed_PayloadLength_set")]
  public static extern void PvBraverelCompressed_PayloadLength_set(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBraverelCompressed_PayloadLength_get")]
  public static extern ulong PvBraverelCompressed_PayloadLength_get(HandleRef jarg1);

  /// <summary>
  /// Alloc and Free, Attach and Detach, with the same ownership rules as the other payload views.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBraverelCompressed_Alloc")]
  public static extern global::System.IntPtr PvBraverelCompressed_Alloc(HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBraverelCompressed_Free")]
  public static extern void PvBraverelCompressed_Free(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBraverelCompressed_Attach")]
  public static extern global::System.IntPtr PvBraverelCompressed_Attach(HandleRef jarg1, global::System.IntPtr jarg2, ulong jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvBraverelCompressed_Detach")]
  public static extern global::System.IntPtr PvBraverelCompressed_Detach(HandleRef jarg1);

  /// <summary>
  /// Releases an interface object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_delete_PvInterface")]
  public static extern void delete_PvInterface(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to a new native copy, owned by the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvInterface_Copy")]
  public static extern global::System.IntPtr PvInterface_Copy(HandleRef jarg1);

  /// <summary>
  /// Interface kind as int. PvInterfaceInstantiateConcreteObject below switches on the managed form
  /// of this kind.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvInterface_GetType")]
  public static extern int PvInterface_GetType(HandleRef jarg1);

  /// <summary>
  /// Device info by uint index, from 0 to DeviceCount_get minus one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvInterface_GetDeviceInfo")]
  public static extern global::System.IntPtr PvInterface_GetDeviceInfo(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Name and IDs as raw pointers to native string objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvInterface_Name_get")]
  public static extern global::System.IntPtr PvInterface_Name_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvInterface_DisplayID_get")]
  public static extern global::System.IntPtr PvInterface_DisplayID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvInterface_UniqueID_get")]
  public static extern global::System.IntPtr PvInterface_UniqueID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvInterface_CompareID_get")]
  public static extern global::System.IntPtr PvInterface_CompareID_get(HandleRef jarg1);

  /// <summary>
  /// Number of devices on this interface.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvInterface_DeviceCount_get")]
  public static extern uint PvInterface_DeviceCount_get(HandleRef jarg1);

  /// <summary>
  /// Driver version as a native string pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvInterface_BraverelDriverVersion_get")]
  public static extern global::System.IntPtr PvInterface_BraverelDriverVersion_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvInterface_Type_get")]
  public static extern int PvInterface_Type_get(HandleRef jarg1);

  /// <summary>
  /// Compares two interfaces natively and returns a 4-byte marshaled bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLib64", EntryPoint="CSharp_PvInterface_Compare")]
  public static extern bool PvInterface_Compare(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Wraps a native interface pointer in the most specific managed class. cPtr goes straight into
  /// the type query, so it must point to a live native interface object. owner is passed through
  /// unchanged to the final wrapper, so when owner is true exactly one wrapper is responsible for
  /// freeing the native object.
  /// </summary>
  public static PvInterface PvInterfaceInstantiateConcreteObject(global::System.IntPtr cPtr, bool owner) {
    // Temporary wrapper created with owner false, so its cleanup will not free the native object.
    // It exists only to ask the object's type.
    PvInterface ret = new PvInterface(cPtr, false);
    // GetType here is the wrapper's own type query returning PvInterfaceType, not Object.GetType.
    switch (ret.GetType()) {
      // A network-adapter object gets the derived wrapper, so adapter-only members such as the IP
      // address list become reachable.
      case PvInterfaceType.PvInterfaceTypeNetworkAdapter:
        return new PvNetworkAdapter(cPtr, owner);
      // Any other kind, including values added later on the native side, falls back to the base
      // wrapper rather than failing.
      default:
        return new PvInterface(cPtr, owner);
    }
  }

  /// <summary>
  /// Same pattern for device info: query the type through a non-owning wrapper, then build the
  /// derived wrapper with the caller's owner flag. For example, an object reporting
  /// PvDeviceInfoTypeU3V comes back as a PvDeviceInfoU3V that owns cPtr whenever owner is true.
  /// </summary>
  public static PvDeviceInfo PvDeviceInfoInstantiateConcreteObject(global::System.IntPtr cPtr, bool owner) {
    // Non-owning, so disposal or finalization of this probe object never frees the native device
    // info.
    PvDeviceInfo ret = new PvDeviceInfo(cPtr, false);
    // Four known kinds map to four derived wrappers. The switch must stay in step with the
    // PvDeviceInfoType values.
    switch (ret.GetType()) {
      case PvDeviceInfoType.PvDeviceInfoTypeGEV:
        return new PvDeviceInfoGEV(cPtr, owner);
      case PvDeviceInfoType.PvDeviceInfoTypeU3V:
        return new PvDeviceInfoU3V(cPtr, owner);
      case PvDeviceInfoType.PvDeviceInfoTypeUSB:
        return new PvDeviceInfoUSB(cPtr, owner);
      // The fourth subtype gets its own wrapper, exposing its address and ID fields.
      case PvDeviceInfoType.PvDeviceInfoTypeBraverelProtocol:
        return new PvDeviceInfoBraverelProtocol(cPtr, owner);
      // Unknown kinds get the base PvDeviceInfo wrapper, which still supports every shared field.
      default:
        return new PvDeviceInfo(cPtr, owner);
    }
  }
}
