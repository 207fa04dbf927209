/*
 * Exposes a native part-fields record and its nested flags record as managed objects whose
 * properties read and write the native fields in place. Each wrapper pairs a HandleRef with an
 * ownership flag. The public constructors allocate native memory and own it, while internal
 * construction, as in the Flags getter, can wrap a pointer without owning it. Dispose deletes the
 * native object only when owned and then zeroes the handle, while swigRelease instead hands the
 * still-live pointer to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class PvGenDCPartH264Fields : PvGenDCPart2DFields {
  /// <summary>
  /// Hides the base handle so native calls here use the pointer as this type, while the base keeps
  /// the upcast pointer it received in the constructor.
  /// </summary>
  internal new HandleRef swigCPtr;

  internal PvGenDCPartH264Fields(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.PvGenDCPartH264Fields_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null gives a zero handle, so callers can pass an absent wrapper to native code.
  /// </summary>
  internal static HandleRef getCPtr(PvGenDCPartH264Fields obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: clearing the flag before Dispose makes Dispose zero the handles
  /// without deleting, and the saved handle is returned. A non-owning wrapper throws, and null
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PvGenDCPartH264Fields obj) {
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
  /// Under a lock, deletes only if owned and clears the flag first, so a repeated call finds a zero
  /// handle and does nothing at this level.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_PvGenDCPartH264Fields(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The ownership flag is shared with the base, so after a delete here the base already reads
      // it as false.
      base.Dispose(disposing);
    }
  }

 		/// <summary>
 		/// Each property passes swigCPtr straight to a native getter or setter; nothing is cached,
 		/// so every read sees the current native value.
 		/// </summary>
 		public byte Reserved
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_Reserved_set(swigCPtr, value);
			}
			
			get
			{
			  byte ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_Reserved_get(swigCPtr);
			  return ret;
			}
		} 
		public byte ProfileIDC
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_ProfileIDC_set(swigCPtr, value);
			}
			
			get
			{
			  byte ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_ProfileIDC_get(swigCPtr);
			  return ret;
			}
		} 
		/// <summary>
		/// The getter builds a fresh non-owning H264Flags on each read, or null for a zero pointer,
		/// so disposing it never frees the flags. The setter sends the value's handle, or a zero
		/// handle for null.
		/// </summary>
		public H264Flags Flags
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_Flags_set(swigCPtr, H264Flags.getCPtr(value));
			}
			
			get
			{
			  IntPtr ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_Flags_get(swigCPtr);
			  return (ret == IntPtr.Zero) ? null : new H264Flags(ret, false);
			}
		} 
		public byte LevelIDC
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_LevelIDC_set(swigCPtr, value);
			}
			
			get
			{
			  byte ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_LevelIDC_get(swigCPtr);
			  return ret;
			}
		} 
		public ushort SpropInterleavingDepth
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_SpropInterleavingDepth_set(swigCPtr, value);
			}
			
			get
			{
			  ushort ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_SpropInterleavingDepth_get(swigCPtr);
			  return ret;
			}
		} 
		public ushort SpropMaxDonDiff
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_SpropMaxDonDiff_set(swigCPtr, value);
			}
			
			get
			{
			  ushort ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_SpropMaxDonDiff_get(swigCPtr);
			  return ret;
			}
		} 
		public uint SpropDeintBufReq
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_SpropDeintBufReq_set(swigCPtr, value);
			}
			
			get
			{
			  uint ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_SpropDeintBufReq_get(swigCPtr);
			  return ret;
			}
		} 
		public uint SpropInitBufTime
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_SpropInitBufTime_set(swigCPtr, value);
			}
			
			get
			{
			  uint ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_SpropInitBufTime_get(swigCPtr);
			  return ret;
			}
		} 

  /// <summary>
  /// Allocates a new native record that this wrapper owns and deletes on Dispose.
  /// </summary>
  public PvGenDCPartH264Fields() : this(eBUSDotNetPINVOKE.new_PvGenDCPartH264Fields(), true) {
  }
     
   public class H264Flags : IDisposable {
     internal HandleRef swigCPtr;
     protected bool swigCMemOwn;

     internal H264Flags(IntPtr cPtr, bool cMemoryOwn) {
       swigCMemOwn = cMemoryOwn;
       swigCPtr = new HandleRef(this, cPtr);
     }

     internal static HandleRef getCPtr(H264Flags obj) {
       return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
     }

     internal static HandleRef swigRelease(H264Flags obj) {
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
     /// Runs only if Dispose() was never called, releasing an owned native object at collection.
     /// </summary>
     ~H264Flags() {
       Dispose(false);
     }

     public void Dispose() {
       Dispose(true);
       // After an explicit release the finalizer has nothing left to do, so it is skipped.
       GC.SuppressFinalize(this);
     }

     protected virtual void Dispose(bool disposing) {
       lock(this) {
         if (swigCPtr.Handle != IntPtr.Zero) {
           if (swigCMemOwn) {
             swigCMemOwn = false;
             eBUSDotNetPINVOKE.delete_PvGenDCPartH264Fields_H264Flags(swigCPtr);
           }
           swigCPtr = new HandleRef(null, IntPtr.Zero);
         }
       }
     }

 		public byte CS_set0_flag
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_CS_set0_flag_set(swigCPtr, value);
			}
			
			get
			{
			  byte ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_CS_set0_flag_get(swigCPtr);
			  return ret;
			}
		} 
		public byte CS_set1_flag
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_CS_set1_flag_set(swigCPtr, value);
			}
			
			get
			{
			  byte ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_CS_set1_flag_get(swigCPtr);
			  return ret;
			}
		} 
		public byte CS_set2_flag
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_CS_set2_flag_set(swigCPtr, value);
			}
			
			get
			{
			  byte ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_CS_set2_flag_get(swigCPtr);
			  return ret;
			}
		} 
		public byte CS_set3_flag
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_CS_set3_flag_set(swigCPtr, value);
			}
			
			get
			{
			  byte ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_CS_set3_flag_get(swigCPtr);
			  return ret;
			}
		} 
		public byte PM
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_PM_set(swigCPtr, value);
			}
			
			get
			{
			  byte ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_PM_get(swigCPtr);
			  return ret;
			}
		} 
		public byte RF
 		{
 			set
			{
  			  eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_RF_set(swigCPtr, value);
			}
			
			get
			{
			  byte ret = eBUSDotNetPINVOKE.PvGenDCPartH264Fields_H264Flags_RF_get(swigCPtr);
			  return ret;
			}
		} 

     public H264Flags() : this(eBUSDotNetPINVOKE.new_PvGenDCPartH264Fields_H264Flags(), true) {
     }
     
   }

} 
