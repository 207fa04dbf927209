/*
 * Extends the streaming-source contract with PvBuffer handling: allocating, freeing, queuing and
 * retrieving buffers, reporting a buffer count through an out parameter, and aborting queued
 * buffers.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

public interface IPvSWStreamingChannelSourceSwigInterface : IPvStreamingChannelSourceSwigInterface {
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef GetInterfaceCPtr();
  PvBuffer AllocBuffer();
  void FreeBuffer(PvBuffer aBuffer);
  PvResult GetTxNumBuffersToUse(out uint aNumBuffer);
  PvResult QueueBuffer(PvBuffer aBuffer);
  bool PreQueueBufferProc();
  void PostRetrieveBufferProc();
  PvResult RetrieveBuffer(out PvBuffer aBuffer);
  void AbortQueuedBuffers();
}
