/*
 * Wraps a native block of H264-specific settings, exposing its byte, 16-bit and 32-bit fields and
 * a nested flags object through native get and set calls. The nested H264Flags class follows the
 * same ownership pattern as its parent. The Flags getter returns a non-owning H264Flags over the
 * pointer the native getter gives, while new H264Flags() allocates and owns a separate native
 * flags object. Disposing the parent and disposing a flags wrapper are independent steps, and
 * disposing a non-owning flags view frees nothing.
 */
using System;
using System.Runtime.InteropServices;

public class GenDCInfoTypeSpecificH264 : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers whose native object this code allocated; decides whether Dispose calls
  /// the native delete.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal GenDCInfoTypeSpecificH264(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(GenDCInfoTypeSpecificH264 obj) {
    if (obj != null) {
    	return obj.swigCPtr;
    } else {
    	return new HandleRef(null, IntPtr.Zero);
    }
  }
  
  /// <summary>
  /// Clears ownership before Dispose so the returned handle stays valid; the caller becomes
  /// responsible for the native object.
  /// </summary>
  internal static HandleRef swigRelease(GenDCInfoTypeSpecificH264 obj) {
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

  ~GenDCInfoTypeSpecificH264() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check mean a repeated Dispose, or one racing the finalizer,
  /// performs the delete at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_GenDCInfoTypeSpecificH264(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public byte Reserved {
    set {
      eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_Reserved_set(swigCPtr, value);
    } 
    get {
      byte ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_Reserved_get(swigCPtr);
      return ret;
    } 
  }

  public byte ProfileIDC {
    set {
      eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_ProfileIDC_set(swigCPtr, value);
    } 
    get {
      byte ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_ProfileIDC_get(swigCPtr);
      return ret;
    } 
  }

  public H264Flags Flags {
    set {
      // Passes the flags wrapper's handle to the native setter, with null becoming a zero handle;
      // the wrapper's own ownership is not changed by this call.
      eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_Flags_set(swigCPtr, H264Flags.getCPtr(value));
    } 
    get {
      IntPtr cPtr = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_Flags_get(swigCPtr);
      // A new non-owning H264Flags is built on every read, so changes made through it go straight
      // to native memory and disposing it deletes nothing.
      H264Flags ret = (cPtr == IntPtr.Zero) ? null : new H264Flags(cPtr, false);
      return ret;
    } 
  }

  public byte LevelIDC {
    set {
      eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_LevelIDC_set(swigCPtr, value);
    } 
    get {
      byte ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_LevelIDC_get(swigCPtr);
      return ret;
    } 
  }

  public ushort SpropInterleavingDepth {
    set {
      eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_SpropInterleavingDepth_set(swigCPtr, value);
    } 
    get {
      ushort ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_SpropInterleavingDepth_get(swigCPtr);
      return ret;
    } 
  }

  public ushort SpropMaxDonDiff {
    set {
      eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_SpropMaxDonDiff_set(swigCPtr, value);
    } 
    get {
      ushort ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_SpropMaxDonDiff_get(swigCPtr);
      return ret;
    } 
  }

  public uint SpropDeintBufReq {
    set {
      eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_SpropDeintBufReq_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_SpropDeintBufReq_get(swigCPtr);
      return ret;
    } 
  }

  public uint SpropInitBufTime {
    set {
      eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_SpropInitBufTime_set(swigCPtr, value);
    } 
    get {
      uint ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_SpropInitBufTime_get(swigCPtr);
      return ret;
    } 
  }

  public GenDCInfoTypeSpecificH264() : this(eBUSDotNetPINVOKE.new_GenDCInfoTypeSpecificH264(), true) {
  }

  /// <summary>
  /// Nested wrapper for the flag bytes; its lifetime is managed on its own, apart from the
  /// GenDCInfoTypeSpecificH264 wrapper.
  /// </summary>
  public class H264Flags : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    
    internal H264Flags(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(GenDCInfoTypeSpecificH264.H264Flags obj) {
      if (obj != null) {
      	return obj.swigCPtr;
      } else {
      	return new HandleRef(null, IntPtr.Zero);
      }
    }
    
    /// <summary>
    /// Same hand-over rule as the outer class: only an owning flags wrapper can give up its handle,
    /// otherwise ApplicationException is thrown.
    /// </summary>
    internal static HandleRef swigRelease(GenDCInfoTypeSpecificH264.H264Flags obj) {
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
    /// Deletes an owned flags object only if Dispose was not called first, since Dispose suppresses
    /// finalization.
    /// </summary>
    ~H264Flags() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Uses the native delete for the nested type; the handle is zeroed afterwards whether or not
    /// it was owned.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            eBUSDotNetPINVOKE.delete_GenDCInfoTypeSpecificH264_H264Flags(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Each flag is a full byte on the .NET side; the value is forwarded unchanged, with no check
    /// that it is 0 or 1.
    /// </summary>
    public byte CS_set0_flag {
      set {
        eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_CS_set0_flag_set(swigCPtr, value);
      } 
      get {
        byte ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_CS_set0_flag_get(swigCPtr);
        return ret;
      } 
    }

    public byte CS_set1_flag {
      set {
        eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_CS_set1_flag_set(swigCPtr, value);
      } 
      get {
        byte ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_CS_set1_flag_get(swigCPtr);
        return ret;
      } 
    }

    public byte CS_set2_flag {
      set {
        eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_CS_set2_flag_set(swigCPtr, value);
      } 
      get {
        byte ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_CS_set2_flag_get(swigCPtr);
        return ret;
      } 
    }

    public byte CS_set3_flag {
      set {
        eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_CS_set3_flag_set(swigCPtr, value);
      } 
      get {
        byte ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_CS_set3_flag_get(swigCPtr);
        return ret;
      } 
    }

    public byte PM {
      set {
        eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_PM_set(swigCPtr, value);
      } 
      get {
        byte ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_PM_get(swigCPtr);
        return ret;
      } 
    }

    public byte RF {
      set {
        eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_RF_set(swigCPtr, value);
      } 
      get {
        byte ret = eBUSDotNetPINVOKE.GenDCInfoTypeSpecificH264_H264Flags_RF_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a separate native flags object that this wrapper owns; it can be passed to the
    /// parent's Flags setter.
    /// </summary>
    public H264Flags() : this(eBUSDotNetPINVOKE.new_GenDCInfoTypeSpecificH264_H264Flags(), true) {
    }

  }

}
