using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>GenDC Part Header Base [16 Bytes]</para>
///
/// <para><c>C++ includes: GenDC.h</c></para>
/// </summary>
public class GenDCPartHeaderBase : IDisposable {
  /// <summary>
  /// Handle to the native header. It is set to zero on disposal, which makes every later Dispose a
  /// no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can clear ownership before deleting through their own type.
  /// </summary>
  protected bool swigCMemOwn;

  internal GenDCPartHeaderBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(GenDCPartHeaderBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of this wrapper and returns the handle. Throws when the memory is not
  /// owned.
  /// </summary>
  internal static HandleRef swigRelease(GenDCPartHeaderBase obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared first so the Dispose that follows zeroes the handle without deleting the native
      // object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalisation.
  /// </summary>
  ~GenDCPartHeaderBase() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from both deleting the same object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCPartHeaderBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// <para>&quot;Type of the Part.&quot;</para>
  /// <para>C++ type:uint16_t</para>
  /// </summary>
  public GenDCPartType HeaderType {
    set {
      // Stored as the 16-bit value of the enum. A number with no named member still reads back
      // unchanged as a GenDCPartType.
      eBUSDotNetPINVOKE.GenDCPartHeaderBase_HeaderType_set(swigCPtr, (ushort)value);
    } 
    get {
      return (GenDCPartType)eBUSDotNetPINVOKE.GenDCPartHeaderBase_HeaderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Flags. Stored as GenDC::FlagsGroup&quot;</para>
  /// <para>C++ type:uint16_t</para>
  /// </summary>
  public GenDCPartFlagsGroup Flags {
    set {
      // Passes the handle of the given flags object. A null value becomes a zero handle.
      eBUSDotNetPINVOKE.GenDCPartHeaderBase_Flags_set(swigCPtr, GenDCPartFlagsGroup.getCPtr(value));
    } 
    get {
      // Each read builds a new wrapper that does not own the flags and never deletes them. It
      // points into this header's native memory, so use it only while the header is alive.
      IntPtr cPtr = eBUSDotNetPINVOKE.GenDCPartHeaderBase_Flags_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GenDCPartFlagsGroup(cPtr, false);
    } 
  }

  /// <summary>
  /// <para>&quot;size in byte of the header.&quot;</para>
  /// <para>C++ type:uint32_t</para>
  /// </summary>
  public uint HeaderSize {
    set {
      eBUSDotNetPINVOKE.GenDCPartHeaderBase_HeaderSize_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeaderBase_HeaderSize_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Pixel Format of the data pointed by the Part.&quot;</para>
  /// <para>C++ type:uint32_t</para>
  /// </summary>
  public PvPixelType Format {
    set {
      // Sent as the enum's int value. Unnamed values round-trip unchanged through the casts.
      eBUSDotNetPINVOKE.GenDCPartHeaderBase_Format_set(swigCPtr, (int)value);
    } 
    get {
      return (PvPixelType)eBUSDotNetPINVOKE.GenDCPartHeaderBase_Format_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Reserved field to align on 4-bytes.&quot;</para>
  /// <para>C++ type:uint16_t</para>
  /// </summary>
  public ushort Reserved {
    set {
      eBUSDotNetPINVOKE.GenDCPartHeaderBase_Reserved_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeaderBase_Reserved_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Flow/Stream identifier used for transport layers that supports multi-part.&quot;</para>
  /// <para>C++ type:uint16_t</para>
  /// </summary>
  public ushort FlowId {
    set {
      eBUSDotNetPINVOKE.GenDCPartHeaderBase_FlowId_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeaderBase_FlowId_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Byte position of this part on the transport stream.&quot;</para>
  /// <para>C++ type:int64_t</para>
  /// </summary>
  public long FlowOffset {
    // Signed 64 bits, while DataSize is unsigned. Neither is range-checked here.
    set {
      eBUSDotNetPINVOKE.GenDCPartHeaderBase_FlowOffset_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeaderBase_FlowOffset_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Size in byte of the data.&quot;</para>
  /// <para>C++ type:uint64_t</para>
  /// </summary>
  public ulong DataSize {
    set {
      eBUSDotNetPINVOKE.GenDCPartHeaderBase_DataSize_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeaderBase_DataSize_get(swigCPtr);
    } 
  }

  /// <summary>
  /// <para>&quot;Byte position of this part on the data stream.&quot;</para>
  /// <para>C++ type:int64_t</para>
  /// </summary>
  public long DataOffset {
    set {
      eBUSDotNetPINVOKE.GenDCPartHeaderBase_DataOffset_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetPINVOKE.GenDCPartHeaderBase_DataOffset_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native base header owned by this wrapper.
  /// </summary>
  public GenDCPartHeaderBase() : this(eBUSDotNetPINVOKE.new_GenDCPartHeaderBase(), true) {
  }

}
