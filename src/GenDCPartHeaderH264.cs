/*
 * Wraps a native H264 part header built on the 2D header base, and adds an InfoTypeSpecific block
 * reached through its own wrapper type. The public constructors allocate an owned native object.
 * The constructor that takes a GenDCPartHeader also copies the common fields. Nested objects
 * returned by getters do not own memory, so they depend on this header staying alive. Dispose
 * deletes at this level and then walks down the base chain.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>GenDCPartHeaderH264 [48 Bytes]</para>
/// <para>GenDC Section - 4.4.7.</para>
///
/// <para><c>C++ includes: GenDC.h</c></para>
/// </summary>
public class GenDCPartHeaderH264 : GenDCPartHeader2DBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast gives the base its pointer to the same native object, and swigCPtr keeps the
  /// pointer typed for H264.
  /// </summary>
  internal GenDCPartHeaderH264(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.GenDCPartHeaderH264_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenDCPartHeaderH264 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal new static HandleRef swigRelease(GenDCPartHeaderH264 obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCPartHeaderH264(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>&quot;Reserved for type specific information.&quot;</para>
  /// <para>C++ type:GenDCInfoTypeSpecificH264</para>
  /// </summary>
  public GenDCInfoTypeSpecificH264 InfoTypeSpecific {
    set {
      // A null value becomes a zero handle through getCPtr, so native code receives a null
      // pointer.
      eBUSDotNetPINVOKE.GenDCPartHeaderH264_InfoTypeSpecific_set(swigCPtr, GenDCInfoTypeSpecificH264.getCPtr(value));
    } 
    get {
      // The getter returns null when the native pointer is zero. Otherwise it returns a non-owning
      // wrapper, because ownership stays with this header.
      IntPtr cPtr = eBUSDotNetPINVOKE.GenDCPartHeaderH264_InfoTypeSpecific_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GenDCInfoTypeSpecificH264(cPtr, false);
    } 
  }

  /// <summary>
  /// Only the common base fields are copied. The 2D sizes, padding and InfoTypeSpecific are not
  /// taken from aParent.
  /// </summary>
  public GenDCPartHeaderH264(GenDCPartHeader aParent) : this() {
    this.HeaderType = aParent.HeaderType;
    this.Flags = aParent.Flags;
    this.HeaderSize = aParent.HeaderSize;
    this.Format = aParent.Format;
    this.Reserved = aParent.Reserved;
    this.FlowId = aParent.FlowId;
    this.FlowOffset = aParent.FlowOffset;
    this.DataSize = aParent.DataSize;
    this.DataOffset = aParent.DataOffset;
  }

  /// <summary>
  /// The wrapper owns the native object, so Dispose or the finalizer deletes it.
  /// </summary>
  public GenDCPartHeaderH264() : this(eBUSDotNetPINVOKE.new_GenDCPartHeaderH264(), true) {
  }

}
