/*
 * Wraps the native flow-table header and exposes its fields as properties that each forward to a
 * native get or set call, with no caching on the .NET side. The wrapper owns the native object
 * when built by its public constructor and deletes it on Dispose or finalization. GenDCFlowTable
 * uses this class as its base, passing it an upcast pointer and sharing its ownership flag.
 */
using System;
using System.Runtime.InteropServices;

public class GenDCFlowTableHeader : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared by GenDCFlowTable.Dispose before base.Dispose runs, which keeps the object from being
  /// deleted twice.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal GenDCFlowTableHeader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(GenDCFlowTableHeader obj) {
    if (obj != null) {
    	return obj.swigCPtr;
    } else {
    	return new HandleRef(null, IntPtr.Zero);
    }
  }
  
  /// <summary>
  /// On an owning wrapper this returns the live handle and leaves the wrapper with a zero handle;
  /// on a non-owning one it throws ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(GenDCFlowTableHeader obj) {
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

  ~GenDCFlowTableHeader() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A non-owning wrapper gets no delete call, but its handle is still zeroed so it stops reaching
  /// the native object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCFlowTableHeader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GenDCHeaderType HeaderType {
    set {
      eBUSDotNetPINVOKE.GenDCFlowTableHeader_HeaderType_set(swigCPtr, (ushort)value);
    } 
    get {
      // The ushort from native code is cast to GenDCHeaderType unchecked, so unknown codes come
      // through as undeclared enum values.
      GenDCHeaderType ret = (GenDCHeaderType)eBUSDotNetPINVOKE.GenDCFlowTableHeader_HeaderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the container header, flags here are a plain ushort rather than a wrapped group object.
  /// </summary>
  public ushort Flags {
    set {
      eBUSDotNetPINVOKE.GenDCFlowTableHeader_Flags_set(swigCPtr, value);
    } 
    get {
      ushort ret = eBUSDotNetPINVOKE.GenDCFlowTableHeader_Flags_get(swigCPtr);
      return ret;
    } 
  }

  public uint HeaderSize {
    set {
      eBUSDotNetPINVOKE.GenDCFlowTableHeader_HeaderSize_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.GenDCFlowTableHeader_HeaderSize_get(swigCPtr);
      return ret;
    } 
  }

  public byte VersionMajor {
    set {
      eBUSDotNetPINVOKE.GenDCFlowTableHeader_VersionMajor_set(swigCPtr, value);
    } 
    get {
      byte ret = eBUSDotNetPINVOKE.GenDCFlowTableHeader_VersionMajor_get(swigCPtr);
      return ret;
    } 
  }

  public byte VersionMinor {
    set {
      eBUSDotNetPINVOKE.GenDCFlowTableHeader_VersionMinor_set(swigCPtr, value);
    } 
    get {
      byte ret = eBUSDotNetPINVOKE.GenDCFlowTableHeader_VersionMinor_get(swigCPtr);
      return ret;
    } 
  }

  public ushort Reserved {
    set {
      eBUSDotNetPINVOKE.GenDCFlowTableHeader_Reserved_set(swigCPtr, value);
    } 
    get {
      ushort ret = eBUSDotNetPINVOKE.GenDCFlowTableHeader_Reserved_get(swigCPtr);
      return ret;
    } 
  }

  public uint FlowCount {
    set {
      eBUSDotNetPINVOKE.GenDCFlowTableHeader_FlowCount_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.GenDCFlowTableHeader_FlowCount_get(swigCPtr);
      return ret;
    } 
  }

  public GenDCFlowTableHeader() : this(eBUSDotNetPINVOKE.new_GenDCFlowTableHeader(), true) {
  }

}
