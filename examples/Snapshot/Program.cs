/*
 * Reads WIDTH and HEIGHT, then runs one straight-line session: start the virtual device, find it
 * by MAC, connect, open a stream, set the image size, acquire three frames, keep an RGB copy of
 * the last one and write it to the file. Each native step returns a PvResult that goes through
 * Check, which ends the process with exit code 1. Bad arguments or a refused size return 2 through
 * Fail. The teardown at the end of Main runs only when every step succeeded.
 */
using System;

/// <summary>
/// Starts a virtual GigE Vision device, finds and connects to it, sets its image size, receives a
/// few frames through a pipeline, converts one to RGB and stores it as a PNG file.
/// Usage: Snapshot WIDTH HEIGHT OUTPUT.png
/// </summary>
static class Program {
  const string MAC = "02:00:00:00:13:01";

  static int Main(string[] args) {
    uint width, height;
    if (args.Length != 3) return Fail("usage: Snapshot WIDTH HEIGHT OUTPUT.png");
    // TryParse rejects signs, fractions and values above 4294967295. Zero parses but is refused,
    // so both "0" and "-5" end with code 2.
    if (!uint.TryParse(args[0], out width) || width == 0) return Fail("WIDTH must be a positive whole number, not \"" + args[0] + "\"");
    if (!uint.TryParse(args[1], out height) || height == 0) return Fail("HEIGHT must be a positive whole number, not \"" + args[1] + "\"");

    PvSoftDeviceGEV camera = new PvSoftDeviceGEV();
    camera.GetInfo().ModelName = "Snapshot camera";
    camera.AddStream(new PvStreamingChannelSourceDefault());
    Check(camera.Start(MAC), "start the virtual device");
    Console.WriteLine("Started a virtual device with MAC " + MAC);

    PvSystem system = new PvSystem();
    PvDeviceInfo info;
    Check(system.FindDevice(MAC, out info), "find the device");
    Console.WriteLine("Found " + info.ModelName + " at " + info.ConnectionID);
    PvResult result = new PvResult();
    // The connect failure comes back through the ref result rather than the return value, so Check
    // must run before the device is used.
    PvDevice device = PvDevice.CreateAndConnect(info, ref result);
    Check(result, "connect");
    PvStream stream = PvStream.CreateAndOpen(info, ref result);
    Check(result, "open the stream");

    PvResult set = device.Parameters.SetIntegerValue("Width", width);
    if (!set.IsOK) return Fail("the device refused WIDTH " + width + ": " + set.Description);
    set = device.Parameters.SetIntegerValue("Height", height);
    if (!set.IsOK) return Fail("the device refused HEIGHT " + height + ": " + set.Description);
    Console.WriteLine("Set the image size to " + width + " x " + height);

    PvPipeline pipeline = new PvPipeline(stream);
    pipeline.BufferCount = 4;
    Check(pipeline.Start(), "start the pipeline");
    Check(device.Parameters.ExecuteCommand("AcquisitionStart"), "start acquisition");
    PvBuffer rgb = new PvBuffer();
    // Retrieves three buffers, each with a wait of up to 2000. Only the third (i == 2) is
    // converted, and every buffer goes back to the pipeline after use.
    for (int i = 0; i < 3; i++) {
      PvBuffer buffer;
      PvResult operation = new PvResult();
      Check(pipeline.RetrieveNextBuffer(out buffer, 2000, ref operation), "receive a frame");
      Console.WriteLine("Received block " + buffer.BlockID + ", " + buffer.GetImage().Width + " x " + buffer.GetImage().Height);
      if (i == 2) {
        // rgb is separate from the pipeline's buffers, so it still holds the frame after
        // ReleaseBuffer and after the pipeline stops.
        rgb.GetImage().Alloc(width, height, PvPixelType.PvPixelRGB8);
        Check(new PvBufferConverter().Convert(buffer, ref rgb), "convert to RGB");
      }
      pipeline.ReleaseBuffer(buffer);
    }
    device.Parameters.ExecuteCommand("AcquisitionStop");
    pipeline.Stop();

    uint written;
    Check(new PvBufferWriter().Store(rgb, args[2], PvBufferFormatType.PvBufferFormatPNG, out written), "store " + args[2]);
    Console.WriteLine("Stored the last frame as RGB in " + args[2] + " (" + written + " bytes)");

    // Teardown runs in reverse order of setup: stream first, then device, then the virtual device.
    stream.Close();
    PvStream.Free(stream);
    device.Disconnect();
    PvDevice.Free(device);
    camera.Stop();
    return 0;
  }

  /// <summary>
  /// Never returns on failure: it prints the code string and description to standard error and
  /// exits with 1.
  /// </summary>
  static void Check(PvResult aResult, string aWhat) {
    if (!aResult.IsOK) {
      Console.Error.WriteLine("Could not " + aWhat + ": " + aResult.CodeString + " " + aResult.Description);
      Environment.Exit(1);
    }
  }

  static int Fail(string aMessage) {
    Console.Error.WriteLine(aMessage);
    return 2;
  }
}
