/*
 * Stores a device's settings, a stream's settings, a free string and a property list under names
 * with PvConfigurationWriter. It saves them to a file or string, reloads them with
 * PvConfigurationReader, and restores them after the live values have been changed. The second
 * test covers a blacklist that keeps Width out of one stored set, and load and restore failures.
 * It also covers an error list that collects per-feature restore failures behind a prefix.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

[Collection("Network")]
public class J21SaveAndRestoreTests {
  // The configuration classes take a PvStringList as an opaque pointer type whose constructor is
  // internal; a caller makes one from the list's handle.
  static SWIGTYPE_p_PvStringList Opaque(PvStringList aList) {
    BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
    // getCPtr is a non-public static method, so it is looked up with non-public binding flags and
    // invoked with a null target.
    HandleRef list = (HandleRef)typeof(PvStringList).GetMethod("getCPtr", hidden).Invoke(null, new object[] { aList });
    // The wrapper is built around the list's own native handle through its non-public constructor,
    // passing the handle and false.
    return (SWIGTYPE_p_PvStringList)Activator.CreateInstance(typeof(SWIGTYPE_p_PvStringList), hidden, null, new object[] { list.Handle, false }, null);
  }

  static long Width(PvDevice aDevice) {
    long width;
    Assert.True(aDevice.Parameters.GetIntegerValue("Width", out width).IsOK);
    return width;
  }

  [Fact]
  public void SettingsStringsAndPropertyListsAreSavedLoadedAndRestored() {
    using (TestCamera camera = new TestCamera(new PvStreamingChannelSourceDefault(), "02:00:00:00:21:01")) {
      PvDevice device = camera.Device;
      PvStream stream = camera.Stream;
      bool resend;
      Assert.True(device.Parameters.SetIntegerValue("Width", 320).IsOK);
      Assert.True(stream.Parameters.SetBooleanValue("RequestMissingPackets", true).IsOK);
      PvConfigurationWriter writer = new PvConfigurationWriter();
      Assert.True(writer.Store(ref device, "Camera").IsOK);
      Assert.True(writer.Store(ref stream, "Stream").IsOK);
      // The string holds a newline and an equals sign, and the property name below holds an equals
      // sign; the checks further down expect both to survive the round trip.
      Assert.True(writer.Store("left bench\nsecond = line", "Note").IsOK);
      PvPropertyList properties = new PvPropertyList();
      properties.Add(new PvProperty("Exposure=long", "12"));
      Assert.True(writer.Store(ref properties, "Extras").IsOK);
      string path = Path.Combine(Path.GetTempPath(), "j21-" + Guid.NewGuid().ToString("N"));
      PvConfigurationReader reader = new PvConfigurationReader();
      try {
        // The reader loads before the file is deleted; every later check reads from the reader,
        // not the file.
        Assert.True(writer.Save(path).IsOK);
        Assert.True(reader.Load(path).IsOK);
      } finally {
        File.Delete(path);
      }

      // Changing both values after saving makes each restore observable: Width must return from 64
      // to 320 and RequestMissingPackets from false to true.
      Assert.True(device.Parameters.SetIntegerValue("Width", 64).IsOK);
      Assert.True(stream.Parameters.SetBooleanValue("RequestMissingPackets", false).IsOK);
      string name;
      Assert.Equal(1u, reader.DeviceCount);
      Assert.True(reader.GetDeviceName(0, out name).IsOK);
      Assert.Equal("Camera", name);
      Assert.True(reader.Restore(name, ref device).IsOK);
      Assert.Equal(320, Width(device));
      Assert.Equal(1u, reader.StreamCount);
      // Streams are restored here by index, while the device above is restored by the name read
      // back from the reader.
      Assert.True(reader.Restore(0, stream).IsOK);
      Assert.True(stream.Parameters.GetBooleanValue("RequestMissingPackets", out resend).IsOK);
      Assert.True(resend);

      string note;
      Assert.Equal(1u, reader.StringCount);
      Assert.True(reader.Restore("Note", out note).IsOK);
      Assert.Equal("left bench\nsecond = line", note);
      PvPropertyList restored = new PvPropertyList();
      Assert.Equal(1u, reader.PropertyListCount);
      Assert.True(reader.Restore(0, ref restored).IsOK);
      Assert.Equal("12", restored.GetProperty("Exposure=long").Value);
    }
  }

  [Fact]
  public void WhatIsNotStoredOrDoesNotApplyIsReported() {
    using (TestCamera camera = new TestCamera(new PvStreamingChannelSourceDefault(), "02:00:00:00:21:02")) {
      PvDevice device = camera.Device;
      PvGenParameterArray parameters = device.Parameters;
      PvStringList blackList = new PvStringList();
      blackList.Add("Width");
      string stored, format;
      Assert.True(parameters.GetEnumValue("PixelFormat", out stored).IsOK);
      Assert.True(parameters.SetIntegerValue("Width", 320).IsOK);
      PvConfigurationWriter writer = new PvConfigurationWriter();
      // Width is blacklisted, so AllButWidth holds the parameters without Width, while Camera
      // below holds them all.
      Assert.True(writer.Store(parameters, "AllButWidth", Opaque(blackList)).IsOK);
      Assert.True(writer.Store(ref device, "Camera").IsOK);
      string text;
      Assert.True(writer.SaveToString(out text).IsOK);

      PvConfigurationReader reader = new PvConfigurationReader();
      // A lone Width=1 line is rejected as not a valid saved configuration.
      Assert.Equal(eBUSDotNet.PV_INVALID_DATA_FORMAT, reader.LoadFromString("Width=1").PvCode);
      // This swaps the saved Width line for a value the device refuses. It takes effect only if
      // the saved text holds a line that is exactly Width=320, and the checks below depend on it.
      Assert.True(reader.LoadFromString(text.Replace("\nWidth=320\n", "\nWidth=99999\n")).IsOK);
      PvStringList errors = new PvStringList();
      // Later restore failures are appended to errors, each starting with the prefix given here.
      reader.SetErrorList(Opaque(errors), "Camera: ");
      Assert.Equal(eBUSDotNet.PV_NOT_FOUND, reader.Restore("Missing", ref device).PvCode);

      Assert.True(parameters.SetIntegerValue("Width", 64).IsOK);
      // Switches PixelFormat to whichever of Mono8 and Mono16 it is not, so a restored value can
      // be seen.
      Assert.True(parameters.SetEnumValue("PixelFormat", stored == "Mono16" ? "Mono8" : "Mono16").IsOK);
      Assert.True(reader.Restore("AllButWidth", ref parameters).IsOK);
      // Width stays at 64 because AllButWidth holds no Width.
      Assert.Equal(64, Width(device));
      PvResult partly = reader.Restore("Camera", ref device);
      // The Camera set restores what it can, but reports the refused Width as a generic error that
      // names it, with exactly one error entry. PixelFormat ends at its stored value.
      Assert.Equal(eBUSDotNet.PV_GENERIC_ERROR, partly.PvCode);
      Assert.Contains("Width", partly.Description);
      Assert.Equal(1u, errors.PvSize);
      Assert.StartsWith("Camera: Width=99999", errors.GetItem(0));
      Assert.True(parameters.GetEnumValue("PixelFormat", out format).IsOK);
      Assert.Equal(stored, format);
    }
  }
}
