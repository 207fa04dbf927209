/*
 * Drives a soft GigE Vision device's serial ports from the receiver side. The first test writes
 * bytes that come back on the same port, and checks counters, the receive-buffer limit and what a
 * registered echo sink records. The second test bridges a host pseudo-terminal to device serial
 * port 1 through PvSerialBridge and sends bytes through it and back. Each test starts its own soft
 * device under its own ID and stops it in finally.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Xunit;

[Collection("Network")]
public class J22DeviceSerialPortTests {
  /// <summary>
  /// Records each transmit or receive as tx or rx, then the device ID, the port and the bytes as
  /// ASCII. Both callbacks lock Seen while adding.
  /// </summary>
  class Echo : PvDeviceSerialPortEchoSink {
    public List<string> Seen = new List<string>();

    public override unsafe void OnTransmitted(string aDeviceID, PvDeviceSerial aPort, byte *aBytes, uint aByteCount, ulong aTimestamp) {
      lock (Seen) Seen.Add("tx " + aDeviceID + " " + aPort + " " + Encoding.ASCII.GetString(aBytes, (int)aByteCount));
    }

    public override unsafe void OnRead(string aDeviceID, PvDeviceSerial aPort, byte *aBytes, uint aByteCount, ulong aTimestamp) {
      lock (Seen) Seen.Add("rx " + aDeviceID + " " + aPort + " " + Encoding.ASCII.GetString(aBytes, (int)aByteCount));
    }
  }

  // A host serial port: a pseudo-terminal whose other end the test holds.
  [DllImport("libc")] static extern int posix_openpt(int aFlags);
  [DllImport("libc")] static extern int grantpt(int aFd);
  [DllImport("libc")] static extern int unlockpt(int aFd);
  [DllImport("libc")] static extern IntPtr ptsname(int aFd);
  [DllImport("libc")] static extern IntPtr write(int aFd, byte[] aBuffer, IntPtr aCount);
  [DllImport("libc")] static extern IntPtr read(int aFd, byte[] aBuffer, IntPtr aCount);
  [DllImport("libc")] static extern int close(int aFd);

  /// <summary>
  /// Pins a buffer of aSize bytes for the native read and converts only the bytes actually read. An
  /// empty string together with a timeout result means nothing arrived within aTimeout.
  /// </summary>
  static unsafe string Read(PvDeviceSerialPort aPort, uint aSize, uint aTimeout, out PvResult aResult) {
    byte[] buffer = new byte[aSize];
    uint read;
    fixed (byte *b = buffer) {
      aResult = aPort.Read(b, aSize, out read, aTimeout);
    }
    return Encoding.ASCII.GetString(buffer, 0, (int)read);
  }

  [Fact]
  public void BytesWrittenComeBackAndTheEchoSinkSeesThem() {
    PvSoftDeviceGEV device = new PvSoftDeviceGEV();
    device.AddStream(new PvStreamingChannelSourceDefault());
    Assert.True(device.Start("02:00:00:00:22:01").IsOK);
    Echo echo = new Echo();
    try {
      PvResult result = new PvResult();
      PvDevice receiver = PvDevice.CreateAndConnect("02:00:00:00:22:01", ref result);
      Assert.True(result.IsOK);
      PvDeviceAdapter adapter = new PvDeviceAdapter(receiver);
      PvDeviceSerialPort port = new PvDeviceSerialPort();
      // The soft device offers serial port 0 but no bulk port, so opening Bulk1 must fail.
      Assert.True(PvDeviceSerialPort.IsSupported(adapter, PvDeviceSerial.PvDeviceSerial0));
      Assert.False(PvDeviceSerialPort.IsSupported(adapter, PvDeviceSerial.PvDeviceSerialBulk1));
      Assert.Equal(eBUSDotNet.PV_NOT_SUPPORTED, port.Open(adapter, PvDeviceSerial.PvDeviceSerialBulk1).PvCode);
      Assert.True(port.Open(adapter, PvDeviceSerial.PvDeviceSerial0).IsOK);
      Assert.True(PvDeviceSerialPort.RegisterEchoSink(echo).IsOK);

      // Nothing has been sent yet, so a 20 ms read returns nothing and a timeout.
      Assert.Equal("", Read(port, 16, 20, out result));
      Assert.Equal(eBUSDotNet.PV_TIMEOUT, result.PvCode);

      uint written, total, ready;
      // The written bytes are expected back on the same port's receive side: write progress shows
      // 5 of 5, and 5 bytes wait to be read.
      Assert.True(port.Write(Encoding.ASCII.GetBytes("hello"), 5, out written).IsOK);
      Assert.Equal(5u, written);
      Assert.True(port.GetWriteProgress(out written, out total).IsOK);
      Assert.Equal(5u, total);
      Assert.True(port.GetRxBytesReady(out ready).IsOK);
      Assert.Equal(5u, ready);
      // Each read takes at most aSize bytes: asking for 3 gives hel, and the next read gets the
      // remaining lo.
      Assert.Equal("hel", Read(port, 3, 0, out result));
      Assert.Equal("lo", Read(port, 16, 100, out result));
      Assert.Equal(5ul, port.BytesSent);
      Assert.Equal(5ul, port.BytesReceived);
      // The whole write gives one tx entry, and each read gives its own rx entry, in call order.
      Assert.Equal(new[] { "tx 02:00:00:00:22:01 PvDeviceSerial0 hello", "rx 02:00:00:00:22:01 PvDeviceSerial0 hel", "rx 02:00:00:00:22:01 PvDeviceSerial0 lo" }, echo.Seen);

      uint size;
      // With a 4-byte receive buffer, only 4 of the 6 bytes written stay ready; FlushRxBuffer then
      // drops them.
      Assert.True(port.SetRxBufferSize(4).IsOK);
      Assert.True(port.GetRxBufferSize(out size).IsOK);
      Assert.Equal(4u, size);
      port.Write(Encoding.ASCII.GetBytes("abcdef"), 6, out written);
      port.GetRxBytesReady(out ready);
      Assert.Equal(4u, ready);
      Assert.True(port.FlushRxBuffer().IsOK);
      port.GetRxBytesReady(out ready);
      Assert.Equal(0u, ready);
      port.ResetStatistics();
      Assert.Equal(0ul, port.BytesSent);
      Assert.True(port.Close().IsOK);
      PvDevice.Free(receiver);
    } finally {
      // The echo sink is registered through a static call, not on the port, so it is unregistered
      // here even when an assertion fails.
      PvDeviceSerialPort.UnregisterEchoSink(echo);
      device.Stop();
    }
  }

  [Fact]
  public void TheBridgeMovesBytesBetweenAHostPortAndTheDevicePort() {
    PvSoftDeviceGEV device = new PvSoftDeviceGEV();
    device.AddStream(new PvStreamingChannelSourceDefault());
    Assert.True(device.Start("02:00:00:00:22:02").IsOK);
    int host = posix_openpt(0x102);
    // grantpt and unlockpt must succeed on the master descriptor before the slave named by ptsname
    // can be opened by the bridge.
    Assert.True(host >= 0 && grantpt(host) == 0 && unlockpt(host) == 0);
    try {
      PvResult result = new PvResult();
      PvDevice receiver = PvDevice.CreateAndConnect("02:00:00:00:22:02", ref result);
      PvDeviceAdapter adapter = new PvDeviceAdapter(receiver);
      PvSerialBridge bridge = new PvSerialBridge();
      PvSerialPortConfiguration configuration = new PvSerialPortConfiguration(115200, PvParity.PvParityNone, 8, 1);
      // A path that does not exist gives not-found; the slave path from ptsname then starts the
      // bridge.
      Assert.Equal(eBUSDotNet.PV_NOT_FOUND, bridge.Start("/dev/no-such-port", configuration, adapter, PvDeviceSerial.PvDeviceSerial1).PvCode);
      string name = Marshal.PtrToStringAnsi(ptsname(host));
      Assert.True(bridge.Start(name, configuration, adapter, PvDeviceSerial.PvDeviceSerial1).IsOK);
      Assert.Equal(name, bridge.SerialPort);
      Assert.Equal(115200u, bridge.GetBaudRate());

      // Bytes written to the master reach the bridge through the slave and go to device port 1.
      // The loop waits up to 5 seconds for all 4 to come back from the device before reading them
      // from the master.
      write(host, Encoding.ASCII.GetBytes("ping"), (IntPtr)4);
      DateTime end = DateTime.Now.AddSeconds(5);
      while (bridge.BytesReceivedFromDevice < 4 && DateTime.Now < end) Thread.Sleep(1);
      byte[] back = new byte[4];
      Assert.Equal((IntPtr)4, read(host, back, (IntPtr)4));
      Assert.Equal("ping", Encoding.ASCII.GetString(back));
      Assert.Equal(4ul, bridge.BytesSentToDevice);
      Assert.Equal(4ul, bridge.BytesReceivedFromDevice);
      Assert.True(bridge.Stop().IsOK);
      PvDevice.Free(receiver);
    } finally {
      close(host);
      device.Stop();
    }
  }
}
