using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>GenDC 2D Part Header Base [44 Bytes]</para>
/// <para>Base for 2D headers (uncompressed, JPEG, H264)</para>
/// <para>GenDC Section 4.4.5.</para>
///
/// <para><c>C++ includes: GenDC.h</c></para>
/// </summary>
public class GenDCPartHeader2DBase : GenDCPartHeader {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper receives the pointer converted by the upcast call. This class keeps the
  /// pointer as passed.
  /// </summary>
  internal GenDCPartHeader2DBase(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCPartHeader2DBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCPartHeader2DBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base version so the handle returned is typed for this class.
  /// </summary>
  internal new static HandleRef swigRelease(GenDCPartHeader2DBase obj) {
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
  /// Deletes through this type first, then lets the base only zero its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCPartHeader2DBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>&quot;Size x of the compressed image in bytes.&quot;</para>
  /// <para>C++ type:uint32_t</para>
  /// </summary>
  public uint SizeX {
    // Unsigned 32 bits, so the width stored can be at most 4294967295.
    set {
      eBUSDotNetPINVOKE.GenDCPartHeader2DBase_SizeX_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeader2DBase_SizeX_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Size y of the compressed image in bytes.&quot;</para>
  /// <para>C++ type:uint32_t</para>
  /// </summary>
  public uint SizeY {
    // Unsigned 32 bits, like SizeX. It is passed through unchecked.
    set {
      eBUSDotNetPINVOKE.GenDCPartHeader2DBase_SizeY_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeader2DBase_SizeY_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Padding x in terms of bytes.&quot;</para>
  /// <para>C++ type:uint16_t</para>
  /// </summary>
  public ushort PaddingX {
    // 16 bits, so padding per line is at most 65535 bytes.
    set {
      eBUSDotNetPINVOKE.GenDCPartHeader2DBase_PaddingX_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeader2DBase_PaddingX_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Padding y in terms of bytes.&quot;</para>
  /// <para>C++ type:uint16_t</para>
  /// </summary>
  public ushort PaddingY {
    // 16 bits, so padding after the last line is at most 65535 bytes.
    set {
      eBUSDotNetPINVOKE.GenDCPartHeader2DBase_PaddingY_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeader2DBase_PaddingY_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Reserved for alignment.&quot;</para>
  /// <para>C++ type:uint32_t</para>
  /// </summary>
  public uint InfoReserved {
    // Raw field, passed to the native object as given.
    set {
      eBUSDotNetPINVOKE.GenDCPartHeader2DBase_InfoReserved_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeader2DBase_InfoReserved_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native 2D base header owned by this wrapper.
  /// </summary>
  public GenDCPartHeader2DBase() : this(eBUSDotNetPINVOKE.new_GenDCPartHeader2DBase(), true) {
  }

}
