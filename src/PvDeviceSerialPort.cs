/*
 * Wraps a native serial port on a device. The public constructor creates and owns the native
 * object, and Open binds it to a device adapter and port. Write, Read and the receive-buffer calls
 * then move bytes through that object. Write pins a managed array, while Read takes a raw pointer
 * supplied by the caller. Echo sinks are registered through static methods rather than on a port
 * instance, and the byte counters are read live from the native object.
 */
using System;
using System.Runtime.InteropServices;

public class PvDeviceSerialPort : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PvDeviceSerialPort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PvDeviceSerialPort obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PvDeviceSerialPort obj) {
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

  ~PvDeviceSerialPort() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvDeviceSerialPort(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PvDeviceSerialPort() : this(eBUSDotNetReceivePINVOKE.new_PvDeviceSerialPort(), true) {
  }

  /// <summary>
  /// A null adapter becomes a zero handle, and the port enum crosses as its int value. Unlike the
  /// I2C bus, no default port is supplied.
  /// </summary>
  public PvResult Open(IPvDeviceAdapterSwigInterface aDevice, PvDeviceSerial aPort) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_Open(swigCPtr, aDevice == null ? new HandleRef(null, IntPtr.Zero) : aDevice.GetInterfaceCPtr(), (int)aPort), true);
  }

  public PvResult Close() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_Close(swigCPtr), true);
  }

  public bool IsOpened {
    get {
      return eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_IsOpened_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The array is pinned only for the call, and aSize is passed unchanged. aBytesWritten is filled
  /// by the native side through the out parameter.
  /// </summary>
  public PvResult Write(byte[] aBuffer, uint aSize, out uint aBytesWritten) {
    unsafe {
      fixed (byte *aBuffer_ = aBuffer) {
        return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_Write(swigCPtr, (System.IntPtr)aBuffer_, aSize, out aBytesWritten), true);
      }
    }
  }

  public PvResult GetWriteProgress(out uint aWritten, out uint aTotal) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_GetWriteProgress(swigCPtr, out aWritten, out aTotal), true);
  }

  /// <summary>
  /// Takes a raw pointer instead of an array. The caller must keep at least aBufferSize bytes
  /// allocated, and pinned if managed, for the whole call. aTimeout is forwarded, while the
  /// overload below omits it and uses a separate entry point.
  /// </summary>
  public unsafe PvResult Read(byte *aBuffer, uint aBufferSize, out uint aBytesRead, uint aTimeout) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_Read__SWIG_0(swigCPtr, (System.IntPtr)aBuffer, aBufferSize, out aBytesRead, aTimeout), true);
  }

  public unsafe PvResult Read(byte *aBuffer, uint aBufferSize, out uint aBytesRead) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_Read__SWIG_1(swigCPtr, (System.IntPtr)aBuffer, aBufferSize, out aBytesRead), true);
  }

  public PvResult NotifyReadComplete() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_NotifyReadComplete(swigCPtr), true);
  }

  public PvResult FlushRxBuffer() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_FlushRxBuffer(swigCPtr), true);
  }

  public PvResult GetRxBytesReady(out uint aBytes) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_GetRxBytesReady(swigCPtr, out aBytes), true);
  }

  public PvResult GetRxBufferSize(out uint aSize) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_GetRxBufferSize(swigCPtr, out aSize), true);
  }

  public PvResult SetRxBufferSize(uint aSize) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_SetRxBufferSize(swigCPtr, aSize), true);
  }

  /// <summary>
  /// Both counters are read from the native object on each access. Nothing is stored in this
  /// wrapper.
  /// </summary>
  public ulong BytesSent {
    get {
      return eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_BytesSent_get(swigCPtr);
    } 
  }

  public ulong BytesReceived {
    get {
      return eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_BytesReceived_get(swigCPtr);
    } 
  }

  public static bool IsSupported(IPvDeviceAdapterSwigInterface aDevice, PvDeviceSerial aPort) {
    return eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_IsSupported(aDevice == null ? new HandleRef(null, IntPtr.Zero) : aDevice.GetInterfaceCPtr(), (int)aPort);
  }

  /// <summary>
  /// Static, so the sink is not tied to one port instance, and a null sink is sent as a zero
  /// handle. Nothing here keeps aSink referenced after the call. If aSink becomes unreachable, its
  /// finalizer deletes the native object it owns, so hold a reference to it for as long as it stays
  /// registered.
  /// </summary>
  public static PvResult RegisterEchoSink(PvDeviceSerialPortEchoSink aSink) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_RegisterEchoSink(PvDeviceSerialPortEchoSink.getCPtr(aSink)), true);
  }

  public static PvResult UnregisterEchoSink(PvDeviceSerialPortEchoSink aSink) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_UnregisterEchoSink(PvDeviceSerialPortEchoSink.getCPtr(aSink)), true);
  }

  public void ResetStatistics() {
    eBUSDotNetReceivePINVOKE.PvDeviceSerialPort_ResetStatistics(swigCPtr);
  }

}
