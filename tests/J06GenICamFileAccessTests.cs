/*
 * Writes a file to a connected virtual device through its GenICam parameters, lists it, reads it
 * back into memory and into a local file, and checks how opening a file the device does not have
 * fails.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

[Collection("Network")]
public class J06GenICamFileAccessTests {
  [Fact]
  public void AFileWrittenToADeviceReadsBackTheSameBytes() {
    // TestCamera is disposed at the end of the block; each test gives it its own MAC.
    using (TestCamera camera = new TestCamera(new PvStreamingChannelSourceDefault(), "02:00:00:00:06:01")) {
      PvGenParameterArray parameters = camera.Device.Parameters;
      Assert.True(PvGenFile.IsSupported(ref parameters));
      // Bytes 250 to 255 check that high values make the round trip unchanged.
      byte[] written = { 0, 1, 2, 250, 251, 252, 253, 254, 255 };
      long count;
      PvGenFile file = new PvGenFile();
      Assert.True(file.Open(ref parameters, "UserData", PvGenOpenMode.PvGenOpenModeWrite).IsOK);
      // count reports how many bytes were written, and it must be all 9.
      Assert.True(file.Write(written, written.Length, out count).IsOK);
      Assert.Equal(written.Length, count);
      Assert.True(file.Close().IsOK);

      PvStringList files = new PvStringList();
      // GetFiles fills the given list, and the device offers exactly one file, UserData.
      PvGenFile.GetFiles(ref parameters, ref files);
      Assert.Equal(1u, files.PvSize);
      Assert.Equal("UserData", files.GetItem(0));
      Assert.True(PvGenFile.IsReadable(ref parameters, "UserData"));

      // The buffer is larger than the file, so only the first count bytes are compared.
      byte[] read = new byte[64];
      Assert.True(file.Open(ref parameters, "UserData", PvGenOpenMode.PvGenOpenModeRead).IsOK);
      Assert.True(file.IsOpened);
      Assert.True(file.Read(read, read.Length, out count).IsOK);
      Assert.Equal(written, read.Take((int)count).ToArray());
      Assert.True(file.Close().IsOK);

      // A new GUID in the name keeps runs apart, and the finally deletes the file.
      string local = Path.Combine(Path.GetTempPath(), "j06-" + Guid.NewGuid().ToString("N"));
      try {
        Assert.True(file.Open(ref parameters, "UserData", PvGenOpenMode.PvGenOpenModeRead).IsOK);
        // ReadTo copies the whole device file to the local path; afterwards the progress total is
        // the file's 9 bytes.
        Assert.True(file.ReadTo(local).IsOK);
        Assert.Equal(written, File.ReadAllBytes(local));
        long done, total;
        Assert.True(file.GetProgress(out done, out total).IsOK);
        Assert.Equal(written.Length, total);
        Assert.True(file.Close().IsOK);
      } finally {
        File.Delete(local);
      }
    }
  }

  [Fact]
  public void OpeningAFileTheDeviceDoesNotHaveFails() {
    using (TestCamera camera = new TestCamera(new PvStreamingChannelSourceDefault(), "02:00:00:00:06:02")) {
      PvGenParameterArray parameters = camera.Device.Parameters;
      PvGenFile file = new PvGenFile();
      Assert.False(PvGenFile.IsReadable(ref parameters, "Missing"));
      PvResult result = file.Open(ref parameters, "Missing", PvGenOpenMode.PvGenOpenModeRead);
      // Opening a file the device does not have fails with NOT_FOUND, leaves the file closed and
      // names the file in the last error message.
      Assert.Equal(eBUSDotNet.PV_NOT_FOUND, result.PvCode);
      Assert.False(file.IsOpened);
      Assert.Contains("Missing", file.LastErrorMessage);
      string status;
      // GetStatus itself succeeds and reports Failure, left by the failed open.
      Assert.True(file.GetStatus(out status).IsOK);
      Assert.Equal("Failure", status);
      long count;
      // Reading a file that is not open gives a state error.
      Assert.Equal(eBUSDotNet.PV_STATE_ERROR, file.Read(new byte[4], 4, out count).PvCode);
    }
  }
}
