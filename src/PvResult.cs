/*
 * Wraps a native result object that pairs a numeric code with an optional OS code and description,
 * and reaches it only through eBUSDotNetPINVOKE calls on the held handle. Each wrapper records
 * whether it owns the native object. The public constructors create owned objects, while Assign
 * and OrEqual wrap the returned pointers without ownership. Dispose, the finalizer and swigRelease
 * all clear the owner flag and zero the handle, so a wrapper deletes its native object at most
 * once. Comparisons, hashing and status queries all read native state, and the nested Code class
 * wraps a separate native object that carries the named code values.
 */
using System;
using System.Runtime.InteropServices;

public class PvResult : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose deletes the native object only while this is true; swigRelease and Dispose both set it
  /// to false.
  /// </summary>
  protected bool swigCMemOwn;

  internal PvResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef carries this wrapper along with the pointer, so the managed object stays
    // reachable for the length of each native call that receives it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvResult obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight to native functions.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose only zeroes this wrapper's handle, and the returned copy still points at the live
  /// object. Throws when this wrapper does not own the object; a null argument yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(PvResult obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PvResult() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose and finalizer runs. The flag is cleared before
    // deletion and the handle zeroed afterwards, so a second call finds a zero handle and does
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool operator == (PvResult a, object b) {
    // A null right side only tests a for a null reference. A uint or PvResult is compared
    // natively, for example result == 0u passes 0 to the native comparison, and any other type
    // gives false.
    if (b == null) return (object)a == null;
    else if (b is uint) return a.Equals((uint)b);
    else if (b is PvResult) return a.Equals(b as PvResult);
    else return false;
  }

  public static bool operator != (PvResult a, object b) {
    // Mirrors ==, except that an unsupported right-side type gives true.
    if (b == null) return (object)a != null;
    else if (b is uint) return a.NotEquals((uint)b);
    else if (b is PvResult) return a.NotEquals(b as PvResult);
    else return true;
  }

  public static PvResult operator | (PvResult a, PvResult b) {
    // The native OrEqual receives a's handle, and the result comes back as a non-owning wrapper.
    return a.OrEqual(b);
  }

  public override bool Equals(object o) {
    if(o == null) return (object)this == null;

    if(o is uint) return Equals((uint)o);
    if(o is PvResult) return Equals(o as PvResult);

    // Arguments that are neither uint nor PvResult are reported on the console and treated as
    // unequal.
    System.Console.WriteLine("Something went wrong");
    return false;
  }

  public override int GetHashCode() {
    // unchecked lets codes above int.MaxValue wrap instead of throwing: 4294967295 becomes -1,
    // while 65535 stays 65535.
    return unchecked((int)PvCode);
  }

  public PvResult(): this(eBUSDotNetPINVOKE.new_PvResult__SWIG_0(), true) {
  }

  public PvResult(uint aCode) : this(eBUSDotNetPINVOKE.new_PvResult__SWIG_1(aCode), true) {
  }

  public PvResult(uint aCode, uint aOSCode) : this(eBUSDotNetPINVOKE.new_PvResult__SWIG_2(aCode, aOSCode), true) {
  }

  public PvResult(uint aCode, string aDescription) : this(eBUSDotNetPINVOKE.new_PvResult__SWIG_3(aCode, aDescription), true) {
    // A native call that hits an error leaves it pending; it is rethrown here so that construction
    // fails in managed code.
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public PvResult(uint aCode, uint aOSCode, string aDescription) : this(eBUSDotNetPINVOKE.new_PvResult__SWIG_4(aCode, aOSCode, aDescription), true) {
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native copy constructor; a null source passes a zero handle.
  /// </summary>
  public PvResult(PvResult aResult) : this(eBUSDotNetPINVOKE.new_PvResult__SWIG_5(PvResult.getCPtr(aResult)), true) {
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public PvResult Assign(PvResult aB) {
    // The returned wrapper does not own its native object, so disposing it never deletes anything.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvResult_Assign(swigCPtr, PvResult.getCPtr(aB)), false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool Equals(PvResult aB) {
    bool ret = eBUSDotNetPINVOKE.PvResult_Equals__SWIG_0(swigCPtr, PvResult.getCPtr(aB));
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool Equals(uint aCode) {
    return eBUSDotNetPINVOKE.PvResult_Equals__SWIG_1(swigCPtr, aCode);
  }

  private bool NotEquals(PvResult aB) {
    bool ret = eBUSDotNetPINVOKE.PvResult_NotEquals__SWIG_0(swigCPtr, PvResult.getCPtr(aB));
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool NotEquals(uint aCode) {
    return eBUSDotNetPINVOKE.PvResult_NotEquals__SWIG_1(swigCPtr, aCode);
  }

  private PvResult OrEqual(PvResult aB) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.PvResult_OrEqual(swigCPtr, PvResult.getCPtr(aB)), false);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint PvCode {
    set {
      eBUSDotNetPINVOKE.PvResult_PvCode_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.PvResult_PvCode_get(swigCPtr);
      return ret;
    } 
  }

  public string CodeString {
    get {
      // A zero pointer yields an empty string instead of null. Otherwise the text is read through
      // a non-owning PvString, whose Dispose never deletes the native string.
      IntPtr cPtr = eBUSDotNetPINVOKE.PvResult_CodeString_get(swigCPtr);
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret==null) ? "" : ret.Unicode;
    } 
  }

  public string Description {
    set {
      // The managed string is converted into a new owned PvString, and its handle is passed to the
      // native setter.
      PvString tmpDescription = new PvString(value);
      eBUSDotNetPINVOKE.PvResult_Description_set(swigCPtr, PvString.getCPtr(tmpDescription));
    } 
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.PvResult_Description_get(swigCPtr);
      // Uses the same null handling as CodeString: when no native string exists, the getter
      // returns "".
      PvString ret = (cPtr == IntPtr.Zero) ? null : new PvString(cPtr, false);
      return (ret==null) ? "" : ret.Unicode;
    } 
  }

  public uint InternalCode {
    get {
      uint ret = eBUSDotNetPINVOKE.PvResult_InternalCode_get(swigCPtr);
      return ret;
    } 
  }

  public uint OSCode {
    get {
      uint ret = eBUSDotNetPINVOKE.PvResult_OSCode_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsOK {
    get {
      bool ret = eBUSDotNetPINVOKE.PvResult_IsOK_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsFailure {
    get {
      bool ret = eBUSDotNetPINVOKE.PvResult_IsFailure_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsPending {
    get {
      bool ret = eBUSDotNetPINVOKE.PvResult_IsPending_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsSuccess {
    get {
      bool ret = eBUSDotNetPINVOKE.PvResult_IsSuccess_get(swigCPtr);
      return ret;
    } 
  }

  public bool HasDescription {
    get {
      bool ret = eBUSDotNetPINVOKE.PvResult_HasDescription_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Wraps its own native object with the same ownership and disposal pattern as PvResult. CodeEnum
  /// names numeric codes that can be cast to uint and passed to the uint constructors or compared
  /// through PvResult's == operator.
  /// </summary>
  public class Code : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Code(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(PvResult.Code obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(PvResult.Code obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~Code() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            eBUSDotNetPINVOKE.delete_PvResult_Code(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public Code() : this(eBUSDotNetPINVOKE.new_PvResult_Code(), true) {
    }

    public enum CodeEnum {
      OK = 0,
      NOT_INITIALIZED = 1541,
      NOT_FOUND = 25,
      CANNOT_OPEN_FILE = 6,
      NO_MORE_ITEM = 21,
      NOT_CONNECTED = 23,
      STATE_ERROR = 28,
      THREAD_ERROR = 29,
      INVALID_DATA_FORMAT = 1281,
      ABORTED = 1,
      NOT_ENOUGH_MEMORY = 24,
      GENERIC_ERROR = 16384,
      INVALID_PARAMETER = 16385,
      CANCEL = 16386,
      PENDING = 65535,
      TIMEOUT = 30,
      NO_LICENSE = 1538,
      GENICAM_XML_ERROR = 2308,
      CANT_READ_MANIFEST = 2309,
      NOT_IMPLEMENTED = 1540,
      NOT_SUPPORTED = 26,
      FILE_ERROR = 16,
      ERR_OVERFLOW = 27,
      IMAGE_ERROR = 37,
      MISSING_PACKETS = 39,
      BUFFER_TOO_SMALL = 4,
      TOO_MANY_RESENDS = 2816,
      RESENDS_FAILURE = 2817,
      TOO_MANY_CONSECUTIVE_RESENDS = 2819,
      AUTO_ABORTED = 2818,
      BAD_VERSION = 513,
      NO_MORE_ENTRY = 1539,
      NO_AVAILABLE_DATA = 20,
      NETWORK_ERROR = 19,
      NETWORK_CONFIG_ERROR = 1536,
      RESYNC = 40,
      BUSY = 514,
      CORRUPTED_DATA = 771,
    }

  }

}
