/*
 * Runs I2C transfers on a device through a native bus object that the public constructor creates
 * and owns. Open binds the bus to a device adapter and port, and IsOpened reads the native state.
 * Burst, indirect (with an extra offset byte) and master transmit/receive transfers each pass the
 * native handle and wrap the native return in a PvResult. Transfer buffers are pinned only for the
 * length of each native call. Dispose deletes the native object only when this instance owns it,
 * then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceI2CBus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvDeviceI2CBus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeviceI2CBus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvDeviceI2CBus obj) {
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

  ~PvDeviceI2CBus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a finalizer run and an explicit Dispose from working on the handle at the same
  /// time. Once the handle is zeroed, any later call finds IntPtr.Zero and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvDeviceI2CBus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native bus object and takes ownership of it, so disposing or finalizing this
  /// wrapper deletes it.
  /// </summary>
  public PvDeviceI2CBus() : this(eBUSDotNetReceivePINVOKE.new_PvDeviceI2CBus(), true) {
  }

  /// <summary>
  /// A null adapter is sent as a zero handle rather than throwing. The port enum crosses as its int
  /// value and defaults to PvDeviceSerialBulk0.
  /// </summary>
  public PvResult Open(IPvDeviceAdapterSwigInterface aDevice, PvDeviceSerial aPort = PvDeviceSerial.PvDeviceSerialBulk0) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_Open__SWIG_0(swigCPtr, aDevice == null ? new HandleRef(null, IntPtr.Zero) : aDevice.GetInterfaceCPtr(), (int)aPort), true);
  }

  public PvResult Close() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_Close(swigCPtr), true);
  }

  /// <summary>
  /// Static and needs no bus instance, so it can be called before constructing or opening one.
  /// </summary>
  public static bool IsSupported(IPvDeviceAdapterSwigInterface aDevice, PvDeviceSerial aPort = PvDeviceSerial.PvDeviceSerialBulk0) {
    return eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_IsSupported__SWIG_0(aDevice == null ? new HandleRef(null, IntPtr.Zero) : aDevice.GetInterfaceCPtr(), (int)aPort);
  }

  /// <summary>
  /// fixed pins aBuffer so the garbage collector cannot move it while the native side uses its
  /// address. The pointer is valid only inside the block, and a null or empty array gives a null
  /// pointer. aBufferSize is passed unchanged, so the caller keeps it no larger than
  /// aBuffer.Length.
  /// </summary>
  public PvResult BurstWrite(byte aSlaveAddress, byte[] aBuffer, uint aBufferSize, bool aFastMode) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_BurstWrite__SWIG_0(swigCPtr, aSlaveAddress, (System.IntPtr)aBuffer_, aBufferSize, aFastMode), true);
      }
    }
  }

  /// <summary>
  /// Omits aFastMode and calls a separate native entry point, so no fast-mode value is sent from
  /// managed code.
  /// </summary>
  public PvResult BurstWrite(byte aSlaveAddress, byte[] aBuffer, uint aBufferSize) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_BurstWrite__SWIG_1(swigCPtr, aSlaveAddress, (System.IntPtr)aBuffer_, aBufferSize), true);
      }
    }
  }

  /// <summary>
  /// Same pinning and size rules as BurstWrite, with aOffset passed as an additional byte argument.
  /// </summary>
  public PvResult IndirectBurstWrite(byte aSlaveAddress, byte aOffset, byte[] aBuffer, uint aBufferSize, bool aFastMode) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_IndirectBurstWrite__SWIG_0(swigCPtr, aSlaveAddress, aOffset, (System.IntPtr)aBuffer_, aBufferSize, aFastMode), true);
      }
    }
  }

  public PvResult IndirectBurstWrite(byte aSlaveAddress, byte aOffset, byte[] aBuffer, uint aBufferSize) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_IndirectBurstWrite__SWIG_1(swigCPtr, aSlaveAddress, aOffset, (System.IntPtr)aBuffer_, aBufferSize), true);
      }
    }
  }

  /// <summary>
  /// The native call writes into the pinned aBuffer. It reports through the out parameter
  /// aBytesRead how many bytes it placed there.
  /// </summary>
  public PvResult BurstRead(byte aSlaveAddress, byte[] aBuffer, uint aBufferSize, out uint aBytesRead, bool aFastMode) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_BurstRead__SWIG_0(swigCPtr, aSlaveAddress, (System.IntPtr)aBuffer_, aBufferSize, out aBytesRead, aFastMode), true);
      }
    }
  }

  public PvResult BurstRead(byte aSlaveAddress, byte[] aBuffer, uint aBufferSize, out uint aBytesRead) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_BurstRead__SWIG_1(swigCPtr, aSlaveAddress, (System.IntPtr)aBuffer_, aBufferSize, out aBytesRead), true);
      }
    }
  }

  /// <summary>
  /// The shorter overloads drop trailing flags from the right: first aUseCombinedFormat, then
  /// aFastMode. Each overload uses its own native entry point rather than filling in a managed
  /// default.
  /// </summary>
  public PvResult IndirectBurstRead(byte aSlaveAddress, byte aOffset, byte[] aBuffer, uint aBufferSize, out uint aBytesRead, bool aFastMode, bool aUseCombinedFormat) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_IndirectBurstRead__SWIG_0(swigCPtr, aSlaveAddress, aOffset, (System.IntPtr)aBuffer_, aBufferSize, out aBytesRead, aFastMode, aUseCombinedFormat), true);
      }
    }
  }

  public PvResult IndirectBurstRead(byte aSlaveAddress, byte aOffset, byte[] aBuffer, uint aBufferSize, out uint aBytesRead, bool aFastMode) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_IndirectBurstRead__SWIG_1(swigCPtr, aSlaveAddress, aOffset, (System.IntPtr)aBuffer_, aBufferSize, out aBytesRead, aFastMode), true);
      }
    }
  }

  public PvResult IndirectBurstRead(byte aSlaveAddress, byte aOffset, byte[] aBuffer, uint aBufferSize, out uint aBytesRead) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_IndirectBurstRead__SWIG_2(swigCPtr, aSlaveAddress, aOffset, (System.IntPtr)aBuffer_, aBufferSize, out aBytesRead), true);
      }
    }
  }

  /// <summary>
  /// aGenerateStopCondition is forwarded as given. The overloads below drop it, then aFastMode, and
  /// each calls its own entry point.
  /// </summary>
  public PvResult MasterTransmitter(byte aSlaveAddress, byte[] aBuffer, uint aBufferSize, bool aFastMode, bool aGenerateStopCondition) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_MasterTransmitter__SWIG_0(swigCPtr, aSlaveAddress, (System.IntPtr)aBuffer_, aBufferSize, aFastMode, aGenerateStopCondition), true);
      }
    }
  }

  public PvResult MasterTransmitter(byte aSlaveAddress, byte[] aBuffer, uint aBufferSize, bool aFastMode) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_MasterTransmitter__SWIG_1(swigCPtr, aSlaveAddress, (System.IntPtr)aBuffer_, aBufferSize, aFastMode), true);
      }
    }
  }

  public PvResult MasterTransmitter(byte aSlaveAddress, byte[] aBuffer, uint aBufferSize) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_MasterTransmitter__SWIG_2(swigCPtr, aSlaveAddress, (System.IntPtr)aBuffer_, aBufferSize), true);
      }
    }
  }

  /// <summary>
  /// Same shape as MasterTransmitter, but the native side fills the pinned buffer and reports the
  /// count through aBytesRead.
  /// </summary>
  public PvResult MasterReceiverAfterFirstByte(byte aSlaveAddress, byte[] aBuffer, uint aBufferSize, out uint aBytesRead, bool aFastMode, bool aGenerateStopCondition) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_0(swigCPtr, aSlaveAddress, (System.IntPtr)aBuffer_, aBufferSize, out aBytesRead, aFastMode, aGenerateStopCondition), true);
      }
    }
  }

  public PvResult MasterReceiverAfterFirstByte(byte aSlaveAddress, byte[] aBuffer, uint aBufferSize, out uint aBytesRead, bool aFastMode) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_1(swigCPtr, aSlaveAddress, (System.IntPtr)aBuffer_, aBufferSize, out aBytesRead, aFastMode), true);
      }
    }
  }

  public PvResult MasterReceiverAfterFirstByte(byte aSlaveAddress, byte[] aBuffer, uint aBufferSize, out uint aBytesRead) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_2(swigCPtr, aSlaveAddress, (System.IntPtr)aBuffer_, aBufferSize, out aBytesRead), true);
      }
    }
  }

  /// <summary>
  /// Queries the native object on every access. Nothing is cached in the wrapper.
  /// </summary>
  public bool IsOpened {
    get {
      return eBUSDotNetReceivePINVOKE.PvDeviceI2CBus_IsOpened_get(swigCPtr);
    } 
  }

}
