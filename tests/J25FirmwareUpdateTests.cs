/*
 * Runs the firmware updater against a soft device, once with a 12-byte file in the temp folder and
 * once with a missing file. It checks the result and what an attached observer received.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Xunit;

[Collection("Network")]
public class J25FirmwareUpdateTests {
  class Observer : IUpdaterObserver {
    public List<string> Labels = new List<string>();
    public List<int> Values = new List<int>();

    public override void UpdateProgressLabel(string aMsg) {
      lock (Labels) Labels.Add(aMsg);
    }

    public override void UpdateProgressValue(int aValue) {
      lock (Labels) Values.Add(aValue);
    }
  }

  /// <summary>
  /// Polls IsDone up to 5000 times with 1 ms sleeps, then detaches the observer and returns Result
  /// whether or not the update finished.
  /// </summary>
  static PvResult Run(PvGenFUUpdater aUpdater, Observer aObserver) {
    aUpdater.Attach(aObserver);
    aUpdater.Start();
    for (int i = 0; i < 5000 && !aUpdater.IsDone; i++) Thread.Sleep(1);
    aUpdater.Detach(aObserver);
    return aUpdater.Result;
  }

  [Fact]
  public void AnUpdateReportsItsProgressAndAMissingFileFails() {
    PvSoftDeviceGEV device = new PvSoftDeviceGEV();
    device.AddStream(new PvStreamingChannelSourceDefault());
    Assert.True(device.Start("02:00:00:00:25:01").IsOK);
    string folder = Path.GetTempPath(), file = Path.GetRandomFileName();
    File.WriteAllBytes(Path.Combine(folder, file), new byte[] { 1, 2, 3, 250, 5, 6, 7, 8, 9, 10, 11, 12 });
    try {
      PvSystem system = new PvSystem();
      PvDeviceInfo info;
      Assert.True(system.FindDevice("02:00:00:00:25:01", out info).IsOK);

      Observer observer = new Observer();
      PvResult result = Run(new PvGenFUUpdater(folder, file, info, "", false), observer);
      Assert.True(result.IsOK);
      // 00000144 matches the file's byte sum in hex: 78 - 4 + 250 = 324. Progress rises in ten
      // steps of 10, and the last label repeats the result's description.
      Assert.Contains("12 bytes, checksum 00000144", result.Description);
      Assert.Equal(new[] { 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 }, observer.Values);
      Assert.Equal(result.Description, observer.Labels[observer.Labels.Count - 1]);

      Observer missing = new Observer();
      result = Run(new PvGenFUUpdater(folder, "no-such-firmware.bin", info, "", false), missing);
      Assert.Equal(eBUSDotNet.PV_CANNOT_OPEN_FILE, result.PvCode);
      Assert.Contains("no-such-firmware.bin cannot be opened", result.Description);
      // A file that cannot be opened fails before any progress value is reported.
      Assert.Empty(missing.Values);
    } finally {
      device.Stop();
      File.Delete(Path.Combine(folder, file));
    }
  }
}
