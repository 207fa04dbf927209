/*
 * Wraps a native metadata part-fields record with an owning or non-owning HandleRef. Its
 * properties read and write the native fields directly, and disposal, whether explicit or from the
 * finalizer, deletes the record only when owned.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenDCPartMetadataFields : IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that allocated or were handed ownership of the native object; it
  /// decides whether Dispose deletes it.
  /// </summary>
  protected bool swigCMemOwn;

  internal PvGenDCPartMetadataFields(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvGenDCPartMetadataFields obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the live handle and leaves the caller responsible for deleting it: the flag is cleared
  /// first, so Dispose only zeroes the handle. Throws when not owned, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PvGenDCPartMetadataFields obj) {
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

  ~PvGenDCPartMetadataFields() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated or concurrent calls release the record at most
  /// once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvGenDCPartMetadataFields(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

 		/// <summary>
 		/// Every access calls native code with the current handle, which is zero after Dispose.
 		/// </summary>
 		public ulong Size
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartMetadataFields_Size_set(swigCPtr, value);
			}
			
			get
			{
			  ulong ret = eBUSDotNetPINVOKE.PvGenDCPartMetadataFields_Size_get(swigCPtr);
			  return ret;
			}
		} 
		public ushort Padding
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartMetadataFields_Padding_set(swigCPtr, value);
			}
			
			get
			{
			  ushort ret = eBUSDotNetPINVOKE.PvGenDCPartMetadataFields_Padding_get(swigCPtr);
			  return ret;
			}
		} 
		public ushort PaddingReserved
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartMetadataFields_PaddingReserved_set(swigCPtr, value);
			}
			
			get
			{
			  ushort ret = eBUSDotNetPINVOKE.PvGenDCPartMetadataFields_PaddingReserved_get(swigCPtr);
			  return ret;
			}
		} 
		public uint InfoReserved
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartMetadataFields_InfoReserved_set(swigCPtr, value);
			}
			
			get
			{
			  uint ret = eBUSDotNetPINVOKE.PvGenDCPartMetadataFields_InfoReserved_get(swigCPtr);
			  return ret;
			}
		} 
		public ulong InfoTypeSpecific
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartMetadataFields_InfoTypeSpecific_set(swigCPtr, value);
			}
			
			get
			{
			  ulong ret = eBUSDotNetPINVOKE.PvGenDCPartMetadataFields_InfoTypeSpecific_get(swigCPtr);
			  return ret;
			}
		} 

  /// <summary>
  /// Allocates and owns a new native record.
  /// </summary>
  public PvGenDCPartMetadataFields() : this(eBUSDotNetPINVOKE.new_PvGenDCPartMetadataFields(), true) {
  }

}
