using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>GenDC 1D Part Header Base [36 Bytes]</para>
/// <para>Base for headers with 1D nature (GenICam, GenICamChunk).</para>
/// <para>GenDC Section - 4.4.4.</para>
///
/// <para><c>C++ includes: GenDC.h</c></para>
/// </summary>
public class GenDCPartHeader1DBase : GenDCPartHeader {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper receives the pointer converted by the upcast call. This class keeps the
  /// pointer as passed.
  /// </summary>
  internal GenDCPartHeader1DBase(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCPartHeader1DBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCPartHeader1DBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base version so the handle returned is typed for this class.
  /// </summary>
  internal new static HandleRef swigRelease(GenDCPartHeader1DBase obj) {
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

  /// <summary>
  /// Deletes through this type, then the base calls only zero their handles because ownership is
  /// already cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCPartHeader1DBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>&quot;Size x in byte.&quot;</para>
  /// <para>C++ type:uint64_t</para>
  /// </summary>
  public ulong SizeX {
    // Unsigned 64 bits here, unlike the 32-bit SizeX of the 2D base. The value is passed through
    // unchecked.
    set {
      eBUSDotNetPINVOKE.GenDCPartHeader1DBase_SizeX_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeader1DBase_SizeX_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Padding x in byte.&quot;</para>
  /// <para>C++ type:uint16_t</para>
  /// </summary>
  public ushort PaddingX {
    // 16 bits, so the largest padding that can be stored is 65535 bytes.
    set {
      eBUSDotNetPINVOKE.GenDCPartHeader1DBase_PaddingX_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeader1DBase_PaddingX_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Reserved field for alignment.&quot;</para>
  /// <para>C++ type:uint16_t</para>
  /// </summary>
  public ushort PaddingReserved {
    // Raw 16-bit field, passed to the native object as given.
    set {
      eBUSDotNetPINVOKE.GenDCPartHeader1DBase_PaddingReserved_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeader1DBase_PaddingReserved_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Reserved field for alignment.&quot;</para>
  /// <para>C++ type:uint32_t</para>
  /// </summary>
  public uint InfoReserved {
    set {
      eBUSDotNetPINVOKE.GenDCPartHeader1DBase_InfoReserved_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeader1DBase_InfoReserved_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Reserved for type specific information.&quot;</para>
  /// <para>C++ type:uint64_t</para>
  /// </summary>
  public ulong InfoTypeSpecific {
    // Raw 64-bit field, passed as given. The H.264 header replaces it with a structured type
    // instead.
    set {
      eBUSDotNetPINVOKE.GenDCPartHeader1DBase_InfoTypeSpecific_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeader1DBase_InfoTypeSpecific_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native 1D base header owned by this wrapper.
  /// </summary>
  public GenDCPartHeader1DBase() : this(eBUSDotNetPINVOKE.new_GenDCPartHeader1DBase(), true) {
  }

}
