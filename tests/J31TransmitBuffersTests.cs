/*
 * Sends images from a GigE Vision transmitter to a stream receiver on the loopback interface. It
 * checks that each image arrives intact, in order and with its block ID, and that the transmitter
 * hands every sent buffer back. A second test checks the errors of a transmitter whose Open
 * failed.
 */
using Xunit;

[Collection("Network")]
public class J31TransmitBuffersTests {
  [Fact]
  public unsafe void QueuedImagesReachTheStreamOpenedOnTheDestinationPort() {
    PvStreamGEV stream = new PvStreamGEV();
    // The receiving stream is opened on port 20031 and given its buffers before the transmitter
    // starts sending there.
    Assert.True(stream.Open("127.0.0.1", 20031).IsOK);
    PvBuffer[] receiving = new PvBuffer[3], sent = new PvBuffer[3];
    for (int i = 0; i < 3; i++) {
      receiving[i] = new PvBuffer();
      receiving[i].Alloc(64);
      Assert.True(stream.QueueBuffer(receiving[i]).IsOK);
    }
    PvTransmitterGEV transmitter = new PvTransmitterGEV();
    Assert.True(transmitter.Open("127.0.0.1", 20031, "127.0.0.1").IsOK);
    for (int i = 0; i < 3; i++) {
      sent[i] = new PvBuffer();
      PvImage image = sent[i].GetImage();
      Assert.True(image.Alloc(8, 4, PvPixelType.PvPixelMono8).IsOK);
      byte* pixels = image.GetDataPointer();
      // Each image gets a pattern scaled by its index; for example byte 31 of the third image is
      // 31 x 3 = 93, so no value wraps and each frame is distinct.
      for (int k = 0; k < 32; k++) pixels[k] = (byte)(k * (i + 1));
      Assert.True(transmitter.QueueBuffer(sent[i]).IsOK);
    }

    for (int i = 0; i < 3; i++) {
      PvBuffer buffer;
      PvResult operation = new PvResult();
      Assert.True(stream.RetrieveBuffer(out buffer, ref operation, 2000).IsOK);
      Assert.True(operation.IsOK);
      Assert.Equal((ulong)(i + 1), buffer.BlockID);
      PvImage image = buffer.GetImage();
      Assert.Equal(8u, image.Width);
      Assert.Equal(4u, image.Height);
      byte* pixels = image.GetDataPointer();
      for (int k = 0; k < 32; k++) Assert.Equal((byte)(k * (i + 1)), pixels[k]);

      PvBuffer free;
      Assert.True(transmitter.RetrieveFreeBuffer(out free, 2000).IsOK);
      // The free buffer comes back carrying the same block ID as the frame just received.
      Assert.Equal((ulong)(i + 1), free.BlockID);
    }
    Assert.Equal(3ul, transmitter.BlocksTransmitted);
    // Three 8 x 4 Mono8 images of 32 bytes each make 96 bytes.
    Assert.Equal(96ul, transmitter.PayloadBytesTransmitted);
    long blocks;
    stream.Parameters.GetIntegerValue("BlockCount", out blocks);
    Assert.Equal(3, blocks);
    Assert.True(transmitter.Close().IsOK);
    Assert.True(stream.Close().IsOK);
  }

  [Fact]
  public void QueueingWhenClosedAndRetrievingWithNoneFreeFail() {
    PvTransmitterGEV transmitter = new PvTransmitterGEV();
    Assert.Equal(eBUSDotNet.PV_NETWORK_ERROR, transmitter.Open("10.0.0.1", 20031).PvCode);
    PvBuffer buffer = new PvBuffer();
    buffer.Alloc(16);
    // Because Open failed, queueing reports not connected.
    Assert.Equal(eBUSDotNet.PV_NOT_CONNECTED, transmitter.QueueBuffer(buffer).PvCode);
    PvBuffer free;
    Assert.Equal(eBUSDotNet.PV_TIMEOUT, transmitter.RetrieveFreeBuffer(out free, 10).PvCode);
    Assert.Null(free);
  }
}
