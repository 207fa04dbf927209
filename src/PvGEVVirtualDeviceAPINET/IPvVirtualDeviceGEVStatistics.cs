/* ---------------------------------------------------------------------------
** IPvVirtualDeviceGEVStatistics.cs
**
** GigE Vision Virtual Device SDK C# Wrapper
** --------------------------------------------------------------------------*/

namespace PvGEVVirtualDeviceAPINET
{

using System;
using System.Runtime.InteropServices;

/**
  \brief Virtual Device Statistics Interface. 
*/
public class IPvVirtualDeviceGEVStatistics:IDisposable {
  /// <summary>
  /// The native pointer is held in a HandleRef, so this wrapper stays reachable while a native call
  /// that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. GetStatistics passes false, so the
  /// wrappers it returns never delete the counters.
  /// </summary>
  protected bool swigCMemOwn;

  internal IPvVirtualDeviceGEVStatistics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvVirtualDeviceGEVStatistics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws if this wrapper does not own the object. It clears
  /// the flag before Dispose, so the native object survives while the pointer is returned. A null
  /// wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IPvVirtualDeviceGEVStatistics obj) {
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
  /// The finalizer deletes the native object only if it is still owned and Dispose has not already
  /// run.
  /// </summary>
  ~IPvVirtualDeviceGEVStatistics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes an explicit Dispose and a racing finalizer or second thread delete the native
    // object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated or reentrant call cannot free the
          // object twice.
          swigCMemOwn = false;
          eBUSDotNetEdgePINVOKE.delete_IPvVirtualDeviceGEVStatistics(swigCPtr);
        }
        // The pointer is zeroed even when it is not owned, so later Dispose calls do nothing. Any
        // getter called after this passes a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /**
    \brief Resets the statistics. 
  */
  public virtual void Reset() {
    eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_Reset(swigCPtr);
  }

  /**
    \brief Number of read registers memory requests received. 
  */
  public virtual ulong ReadMemsReceived { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_ReadMemsReceived_get(swigCPtr);
    } 
  }

  /**
    \brief Number of write registers memory requests received. 
  */
  public virtual ulong WriteMemsReceived { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_WriteMemsReceived_get(swigCPtr);
    } 
  }

  /**
    \brief Number of read registers request received. 
  */
  public virtual ulong ReadRegsReceived { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_ReadRegsReceived_get(swigCPtr);
    } 
  }

  /**
    \brief Number of write registers request received. 
  */
  public virtual ulong WriteRegsReceived { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_WriteRegsReceived_get(swigCPtr);
    } 
  }

  /**
    \brief Number of discovery requests received. 
  */
  public virtual ulong DiscoveriesReceived { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_DiscoveriesReceived_get(swigCPtr);
    } 
  }

  /**
    \brief Number of action commands received. 
  */
  public virtual ulong ActionCommandsReceived { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_ActionCommandsReceived_get(swigCPtr);
    } 
  }

  /**
    \brief Number of Force IP Address commands received. 
  */
  public virtual ulong ForceIpsReceived { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_ForceIpsReceived_get(swigCPtr);
    } 
  }

  /**
    \brief Number of packet resend requests received. 
  */
  public virtual ulong PacketResendRequestsReceived { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_PacketResendRequestsReceived_get(swigCPtr);
    } 
  }

  /**
    \brief Number of pending acknowledgments issued. 
  */
  public virtual ulong PendingAcksIssued { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_PendingAcksIssued_get(swigCPtr);
    } 
  }

  /**
    \brief Number of retries received. 
  */
  public virtual ulong RetriesReceived { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_RetriesReceived_get(swigCPtr);
    } 
  }

  /**
    \brief Maximum number of retries received. 
  */
  public virtual ulong RetriesReceivedMax { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_RetriesReceivedMax_get(swigCPtr);
    } 
  }

  /**
    \brief Number of events issued. 
  */
  public virtual ulong EventsIssued { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_EventsIssued_get(swigCPtr);
    } 
  }

  /**
    \brief Number of event data issued. 
  */
  public virtual ulong EventDatasIssued { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_EventDatasIssued_get(swigCPtr);
    } 
  }

  /**
    \brief Number of event retries issued. 
  */
  public virtual ulong EventRetriesIssued { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_EventRetriesIssued_get(swigCPtr);
    } 
  }

  /**
    \brief Maximum number of event retries issued. 
  */
  public virtual ulong EventRetriesIssuedMax { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_EventRetriesIssuedMax_get(swigCPtr);
    } 
  }

  /**
    \brief Number of sessions opened. 
  */
  public virtual ulong SessionsOpened { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_SessionsOpened_get(swigCPtr);
    } 
  }

  /**
    \brief Number of sessions closed. 
  */
  public virtual ulong SessionsClosed { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_SessionsClosed_get(swigCPtr);
    } 
  }

  /**
    \brief Number of time the heartbeat failed. 
  */
  public virtual ulong HeartbeatFailedCount { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_HeartbeatFailedCount_get(swigCPtr);
    } 
  }

  /**
    \brief Number of GVSP test packets issued. 
  */
  public virtual ulong GVSPTestPacketsIssued { get {
      return eBUSDotNetEdgePINVOKE.IPvVirtualDeviceGEVStatistics_GVSPTestPacketsIssued_get(swigCPtr);
    } 
  }
}

}
