/*
 * Wraps a native string object and reads its Ascii, Unicode and Length values through native
 * calls. Equality with a managed string settles the null and empty cases in managed code and asks
 * the native side otherwise. Concatenation returns a plain managed string and leaves the native
 * object unchanged. Wrappers created with ownership false, such as those made by PvResult's text
 * getters, never delete their native string.
 */
using System;
using System.Runtime.InteropServices;

public class PvString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvString obj) {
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

  ~PvString() {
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
          eBUSDotNetPINVOKE.delete_PvString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool operator == (PvString a, string b) {
    // A null string matches only a null wrapper. If either side is empty, Ascii is compared with b
    // in managed code: an empty wrapper against "x" gives false without a native call. Otherwise
    // native Equals decides.
    if (b == null) return (object) a == null;
    else if (b == "" || a.Ascii == "") return a.Ascii == b;
    return a.Equals(b);
  }

  public static bool operator != (PvString a, string b) {
    if (b == null) return (object) a != null;
    // Uses the same short cuts as ==, with native NotEquals deciding the remaining cases.
    if (b == "" || a.Ascii == "") return a.Ascii != b;
    return a.NotEquals(b);
  }
  public override bool Equals(object o) {
    if(o == null) return (object)this == null;
    if(o is string) return Equals((string)o);
    // Non-string arguments fall back to reference equality from object.
    return base.Equals(o);
  }
  public override int GetHashCode() {
    // The hash is the native Length, so "abc" and "xyz" both hash to 3.
    return Length;
  }

  public static string operator + (PvString a, string b) {
    // Builds the result from the Unicode text, giving a new managed string; the native string is
    // not extended.
    return a.Unicode + b;
  }

  public PvString() : this(eBUSDotNetPINVOKE.new_PvString__SWIG_0(), true) {
  }

  public PvString(string aValue) : this(eBUSDotNetPINVOKE.new_PvString__SWIG_1(aValue), true) {
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public PvString(string aValue, uint aN) : this(eBUSDotNetPINVOKE.new_PvString__SWIG_2(aValue, aN), true) {
  }

  public string Assign(string aValue) {
    string ret = eBUSDotNetPINVOKE.PvString_Assign(swigCPtr, aValue);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string Append(string aValue) {
    string ret = eBUSDotNetPINVOKE.PvString_Append(swigCPtr, aValue);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool Equals(string aValue) {
    bool ret = eBUSDotNetPINVOKE.PvString_Equals(swigCPtr, aValue);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool NotEquals(string aValue) {
    bool ret = eBUSDotNetPINVOKE.PvString_NotEquals(swigCPtr, aValue);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string Ascii {
    get {
      string ret = eBUSDotNetPINVOKE.PvString_Ascii_get(swigCPtr);
      return ret;
    } 
  }

  public string Unicode {
    get {
      string ret = eBUSDotNetPINVOKE.PvString_Unicode_get(swigCPtr);
      return ret;
    } 
  }

  public int Length {
    get {
      int ret = eBUSDotNetPINVOKE.PvString_Length_get(swigCPtr);
      return ret;
    } 
  }

}
