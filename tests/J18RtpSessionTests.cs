/*
 * Checks that a soft camera started with RTP streaming shows up in session discovery under its own
 * IP address. It then checks that an RTP stream opened on that session's address and port receives
 * an 8 x 2 Mono8 frame once acquisition starts.
 */
using Xunit;

[Collection("Network")]
public class J18RtpSessionTests {
  [Fact]
  public void AnRtpDeviceIsListedAsASessionAndStreamsToAnRtpStream() {
    using (TestCamera camera = new TestCamera(new PvStreamingChannelSourceDefault(8, 2), "02:00:00:00:18:01", aRTP: true)) {
      string ip = ((PvDeviceGEV)camera.Device).IPAddress;
      PvSystem system = new PvSystem();
      uint count = system.DiscoverSessions();
      PvSessionInfo session = null;
      for (uint i = 0; i < count; i++) {
        PvSessionInfo candidate = new PvSessionInfo();
        Assert.True(system.GetSessionInfo(i, candidate).IsOK);
        if (candidate.Address == ip) session = candidate;
      }
      Assert.NotNull(session);
      Assert.True(session.Port > 0);
      // Session indices run from 0 to count - 1, so asking for index count must fail with an
      // invalid-parameter code.
      Assert.Equal(eBUSDotNet.PV_INVALID_PARAMETER, system.GetSessionInfo(count, new PvSessionInfo()).PvCode);

      PvStreamRTP rtp = new PvStreamRTP();
      Assert.True(rtp.Open(session.Address, session.Port, "127.0.0.1").IsOK);
      Assert.True(rtp.PrepareFor(8, 2, PvPixelType.PvPixelMono8).IsOK);
      PvBuffer buffer = new PvBuffer();
      // 16 bytes is exactly one 8 x 2 frame at one byte per Mono8 pixel. The buffer is queued
      // before AcquisitionStart so the first frame has a buffer waiting.
      buffer.Alloc(16);
      rtp.QueueBuffer(buffer);
      camera.Device.Parameters.ExecuteCommand("AcquisitionStart");
      PvBuffer received;
      PvResult operation = new PvResult();
      Assert.True(rtp.RetrieveBuffer(out received, ref operation, 2000).IsOK);
      Assert.True(operation.IsOK);
      Assert.Equal(8u, received.GetImage().Width);
      rtp.Close();
    }
  }
}
