/*
 * Extends the software streaming-source contract with GenDC members: assigning an IPvGenDCManager,
 * setting up a container, and reading or setting a streaming-mode flag.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

public interface IPvSWStreamingChannelSourceGenDCSwigInterface : IPvSWStreamingChannelSourceSwigInterface, IPvStreamingChannelSourceSwigInterface {
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef GetInterfaceCPtr();
  void AssignGenDCManager(IPvGenDCManager aManager);
  void SetupGenDCContainer();
  bool GetGenDCStreamingMode();
  PvResult SetGenDCStreamingMode(bool aEnabled);
}
