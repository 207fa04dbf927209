/*
 * Wraps a native SPI bus object that is reached through a device serial port. The constructor
 * creates the object, Open binds it to a device adapter and a port, the burst methods move bytes,
 * and Close unbinds it. Every call passes the held native handle to eBUSDotNetReceivePINVOKE and
 * wraps the returned status in a PvResult that owns it. Dispose, the finalizer and swigRelease all
 * share the handle and the ownership flag. Once the handle is zeroed, later calls pass a zero
 * handle.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceSPIBus : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. swigRelease and Dispose clear it, so the
  /// object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal PvDeviceSPIBus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeviceSPIBus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws if this wrapper does not own the object, then
  /// clears the flag so Dispose only zeroes the handle without deleting, and returns the handle as
  /// it was. A null object yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PvDeviceSPIBus obj) {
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

  ~PvDeviceSPIBus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a finalizer and an explicit Dispose from both deleting the object. Zeroing
    // the handle afterwards makes any later call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvDeviceSPIBus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvDeviceSPIBus() : this(eBUSDotNetReceivePINVOKE.new_PvDeviceSPIBus(), true) {
  }

  public PvResult Open(IPvDeviceAdapterSwigInterface aDevice, PvDeviceSerial aPort = PvDeviceSerial.PvDeviceSerialBulk0) {
    // A null adapter becomes a zero handle, and the port enum is passed as its int value.
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSPIBus_Open__SWIG_0(swigCPtr, aDevice == null ? new HandleRef(null, IntPtr.Zero) : aDevice.GetInterfaceCPtr(), (int)aPort), true);
  }

  public PvResult Close() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSPIBus_Close(swigCPtr), true);
  }

  public static bool IsSupported(IPvDeviceAdapterSwigInterface aDevice, PvDeviceSerial aPort = PvDeviceSerial.PvDeviceSerialBulk0) {
    // Static, so support can be checked before any bus object exists. A null adapter is passed as
    // a zero handle here too.
    return eBUSDotNetReceivePINVOKE.PvDeviceSPIBus_IsSupported__SWIG_0(aDevice == null ? new HandleRef(null, IntPtr.Zero) : aDevice.GetInterfaceCPtr(), (int)aPort);
  }

  public PvResult BurstRead(byte[] aBuffer, uint aBufferSize, out uint aBytesRead, uint aTimeout) {
    unsafe {
      // The array is pinned only for the duration of the call, and a null or empty array gives a
      // null pointer. aBufferSize is passed as given, so it must not exceed the array length.
      fixed (byte * swig_ptrTo_aBuffer = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSPIBus_BurstRead__SWIG_0(swigCPtr, (IntPtr)swig_ptrTo_aBuffer, aBufferSize, out aBytesRead, aTimeout), true);
      }
    }
  }

  public PvResult BurstRead(byte[] aBuffer, uint aBufferSize, out uint aBytesRead) {
    unsafe {
      fixed (byte * swig_ptrTo_aBuffer = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSPIBus_BurstRead__SWIG_1(swigCPtr, (IntPtr)swig_ptrTo_aBuffer, aBufferSize, out aBytesRead), true);
      }
    }
  }

  public PvResult BurstWriteAndRead(byte[] aWriteBuffer, uint aWriteBufferSize, uint aReadBufferSize, bool aWriteRead, bool aSSNFlagOn) {
    unsafe {
      // Each overload calls its own native entry point, so any arguments it leaves out are settled
      // on the native side.
      fixed (byte * swig_ptrTo_aWriteBuffer = aWriteBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSPIBus_BurstWriteAndRead__SWIG_0(swigCPtr, (IntPtr)swig_ptrTo_aWriteBuffer, aWriteBufferSize, aReadBufferSize, aWriteRead, aSSNFlagOn), true);
      }
    }
  }

  public PvResult BurstWriteAndRead(byte[] aWriteBuffer, uint aWriteBufferSize, uint aReadBufferSize, bool aWriteRead) {
    unsafe {
      fixed (byte * swig_ptrTo_aWriteBuffer = aWriteBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSPIBus_BurstWriteAndRead__SWIG_1(swigCPtr, (IntPtr)swig_ptrTo_aWriteBuffer, aWriteBufferSize, aReadBufferSize, aWriteRead), true);
      }
    }
  }

  public PvResult BurstWriteAndRead(byte[] aWriteBuffer, uint aWriteBufferSize, uint aReadBufferSize) {
    unsafe {
      fixed (byte * swig_ptrTo_aWriteBuffer = aWriteBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSPIBus_BurstWriteAndRead__SWIG_2(swigCPtr, (IntPtr)swig_ptrTo_aWriteBuffer, aWriteBufferSize, aReadBufferSize), true);
      }
    }
  }

  public PvResult BurstWriteAndRead(byte[] aWriteBuffer, uint aWriteBufferSize) {
    unsafe {
      fixed (byte * swig_ptrTo_aWriteBuffer = aWriteBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSPIBus_BurstWriteAndRead__SWIG_3(swigCPtr, (IntPtr)swig_ptrTo_aWriteBuffer, aWriteBufferSize), true);
      }
    }
  }

  public bool IsOpened { get {
    bool ret = eBUSDotNetReceivePINVOKE.PvDeviceSPIBus_IsOpened_get(swigCPtr);
    return ret;
  } 
}

}
