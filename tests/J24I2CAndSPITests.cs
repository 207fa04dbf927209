/*
 * Uses a soft device's I2C and SPI buses from the receiver through a PvDeviceAdapter. Bytes
 * written to I2C slave 0x50 read back, another address reads zeros, and the SPI bus returns what
 * it was sent.
 */
using Xunit;

[Collection("Network")]
public class J24I2CAndSPITests {
  [Fact]
  public void BytesWrittenToASlaveReadBackAndTheSPIBusEchoes() {
    PvSoftDeviceGEV device = new PvSoftDeviceGEV();
    device.AddStream(new PvStreamingChannelSourceDefault());
    Assert.True(device.Start("02:00:00:00:24:01").IsOK);
    try {
      PvResult result = new PvResult();
      PvDevice receiver = PvDevice.CreateAndConnect("02:00:00:00:24:01", ref result);
      PvDeviceAdapter adapter = new PvDeviceAdapter(receiver);
      PvDeviceI2CBus i2c = new PvDeviceI2CBus();
      Assert.False(PvDeviceI2CBus.IsSupported(adapter, PvDeviceSerial.PvDeviceSerial0));
      Assert.Equal(eBUSDotNet.PV_NOT_SUPPORTED, i2c.Open(adapter, PvDeviceSerial.PvDeviceSerial0).PvCode);
      Assert.True(i2c.Open(adapter).IsOK);

      uint read;
      byte[] back = new byte[4];
      Assert.True(i2c.IndirectBurstWrite(0x50, 0x10, new byte[] { 1, 2, 3, 4 }, 4).IsOK);
      Assert.True(i2c.IndirectBurstRead(0x50, 0x10, back, 4, out read).IsOK);
      Assert.Equal(new byte[] { 1, 2, 3, 4 }, back);
      // The first byte of a plain burst write acts as the offset, so 9 goes to 0x12, leaving 1, 2,
      // 9, 4 from 0x10. Sending only 0x11 and then reading 3 bytes gives 2, 9, 4.
      Assert.True(i2c.BurstWrite(0x50, new byte[] { 0x12, 9 }, 2).IsOK);
      Assert.True(i2c.MasterTransmitter(0x50, new byte[] { 0x11 }, 1, false, false).IsOK);
      Assert.True(i2c.MasterReceiverAfterFirstByte(0x50, back, 3, out read).IsOK);
      Assert.Equal(new byte[] { 2, 9, 4 }, new[] { back[0], back[1], back[2] });
      Assert.True(i2c.BurstRead(0x51, back, 2, out read).IsOK);
      Assert.Equal(new byte[] { 0, 0 }, new[] { back[0], back[1] });
      Assert.True(i2c.Close().IsOK);

      PvDeviceSPIBus spi = new PvDeviceSPIBus();
      Assert.True(spi.Open(adapter).IsOK);
      // With nothing sent, a read times out. After 3 bytes are sent with 2 kept for reading, the
      // next read returns only 7 and 8.
      Assert.Equal(eBUSDotNet.PV_TIMEOUT, spi.BurstRead(back, 4, out read, 10).PvCode);
      Assert.True(spi.BurstWriteAndRead(new byte[] { 7, 8, 9 }, 3, 2).IsOK);
      Assert.True(spi.BurstRead(back, 4, out read).IsOK);
      Assert.Equal(2u, read);
      Assert.Equal(new byte[] { 7, 8 }, new[] { back[0], back[1] });
      Assert.True(spi.Close().IsOK);
      PvDevice.Free(receiver);
    } finally {
      device.Stop();
    }
  }
}
