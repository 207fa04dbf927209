/*
 * Wraps the native base header of a container and exposes each field as a property that forwards
 * straight to a native get or set call on swigCPtr. Nothing is cached on the .NET side, so every
 * read reflects the native memory at that moment. The wrapper deletes the native object only while
 * swigCMemOwn is true, and Dispose, the finalizer and swigRelease all funnel into Dispose(bool).
 * Nested groups come back as non-owning wrappers around the pointers the native getters return.
 */
using System;
using System.Runtime.InteropServices;

public class GenDCContainerHeaderBase : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared with derived classes such as GenDCContainerHeader, whose Dispose clears it so that the
  /// native object is deleted once.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal GenDCContainerHeaderBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass it straight to native calls without
  /// a null check.
  /// </summary>
  internal static HandleRef getCPtr(GenDCContainerHeaderBase obj) {
    if (obj != null) {
    	return obj.swigCPtr;
    } else {
    	return new HandleRef(null, IntPtr.Zero);
    }
  }
  
  internal static HandleRef swigRelease(GenDCContainerHeaderBase obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it still
  /// deletes an owned native object.
  /// </summary>
  ~GenDCContainerHeaderBase() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose against the finalizer or another thread, and the zero-handle
    // test makes repeat calls do nothing: a second Dispose finds Handle == IntPtr.Zero and skips
    // the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCContainerHeaderBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GenDCSignature Signature {
    set {
      // The enum is cast to int for the native call, so any value reaches the native side,
      // including ones GenDCSignature does not declare.
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Signature_set(swigCPtr, (int)value);
    } 
    get {
      // The cast back does no range check, so an unexpected native value becomes an undeclared
      // GenDCSignature value rather than an error.
      GenDCSignature ret = (GenDCSignature)eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Signature_get(swigCPtr);
      return ret;
    } 
  }

  public byte VersionMajor {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_VersionMajor_set(swigCPtr, value);
    } 
    get {
      byte ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_VersionMajor_get(swigCPtr);
      return ret;
    } 
  }

  public byte VersionMinor {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_VersionMinor_set(swigCPtr, value);
    } 
    get {
      byte ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_VersionMinor_get(swigCPtr);
      return ret;
    } 
  }

  public byte VersionSubMinor {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_VersionSubMinor_set(swigCPtr, value);
    } 
    get {
      byte ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_VersionSubMinor_get(swigCPtr);
      return ret;
    } 
  }

  public byte Reserved {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Reserved_set(swigCPtr, value);
    } 
    get {
      byte ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Reserved_get(swigCPtr);
      return ret;
    } 
  }

  public GenDCHeaderType HeaderType {
    set {
      // HeaderType travels as a ushort in both directions, and the cast back in the getter is not
      // range-checked either.
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_HeaderType_set(swigCPtr, (ushort)value);
    } 
    get {
      GenDCHeaderType ret = (GenDCHeaderType)eBUSDotNetPINVOKE.GenDCContainerHeaderBase_HeaderType_get(swigCPtr);
      return ret;
    } 
  }

  public GenDCContainerFlagsGroup Flags {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Flags_set(swigCPtr, GenDCContainerFlagsGroup.getCPtr(value));
    } 
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Flags_get(swigCPtr);
      // Each read builds a new wrapper with ownership false, so two reads give two distinct
      // objects over the pointer the native getter returned, and disposing either frees nothing.
      GenDCContainerFlagsGroup ret = (cPtr == IntPtr.Zero) ? null : new GenDCContainerFlagsGroup(cPtr, false);
      return ret;
    } 
  }

  public uint HeaderSize {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_HeaderSize_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_HeaderSize_get(swigCPtr);
      return ret;
    } 
  }

  public ulong Id {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Id_set(swigCPtr, value);
    } 
    get {
      ulong ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Id_get(swigCPtr);
      return ret;
    } 
  }

  public GenDCContainerVariableFieldsGroup VariableFields {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_VariableFields_set(swigCPtr, GenDCContainerVariableFieldsGroup.getCPtr(value));
    } 
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_VariableFields_get(swigCPtr);
      // Same non-owning pattern as Flags: a zero native pointer yields null, and anything else
      // yields a wrapper that never deletes.
      GenDCContainerVariableFieldsGroup ret = (cPtr == IntPtr.Zero) ? null : new GenDCContainerVariableFieldsGroup(cPtr, false);
      return ret;
    } 
  }

  public ushort Reserved16 {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Reserved16_set(swigCPtr, value);
    } 
    get {
      ushort ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Reserved16_get(swigCPtr);
      return ret;
    } 
  }

  public uint Reserved32 {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Reserved32_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_Reserved32_get(swigCPtr);
      return ret;
    } 
  }

  public ulong DataSize {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_DataSize_set(swigCPtr, value);
    } 
    get {
      ulong ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_DataSize_get(swigCPtr);
      return ret;
    } 
  }

  public long DataOffset {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_DataOffset_set(swigCPtr, value);
    } 
    get {
      long ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_DataOffset_get(swigCPtr);
      return ret;
    } 
  }

  public uint DescriptorSize {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_DescriptorSize_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_DescriptorSize_get(swigCPtr);
      return ret;
    } 
  }

  public uint ComponentCount {
    set {
      eBUSDotNetPINVOKE.GenDCContainerHeaderBase_ComponentCount_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.GenDCContainerHeaderBase_ComponentCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native object and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public GenDCContainerHeaderBase() : this(eBUSDotNetPINVOKE.new_GenDCContainerHeaderBase(), true) {
  }

}
