// Grabs the frame at a given time from a video file into a .bmp, and prints the video stream's
// width, height, frame rate and the duration. Here it runs on the stand-ins from stubs/FFmpegInteropX.
using System;
using System.Globalization;
using System.IO;
using FFmpegInteropX;

if (args.Length is < 2 or > 3)
{
    Console.Error.WriteLine("usage: FrameGrab <video> <seconds> [frame.bmp]");
    return 2;
}

string output = args.Length == 3 ? args[2] : "frame.bmp";
Stubs.FFmpegInteropX.FFmpegInteropXStandIn.Install();
try
{
    using FrameGrabber grabber = await FrameGrabber.CreateFromFileAsync(Path.GetFullPath(args[0]));
    VideoStreamInfo stream = grabber.CurrentVideoStream;
    Console.WriteLine($"{stream.PixelWidth}x{stream.PixelHeight}, {stream.FramesPerSecond:0.###} fps, duration {grabber.Duration}");

    using VideoFrame frame = await grabber.ExtractVideoFrameAsync(TimeSpan.FromSeconds(double.Parse(args[1], CultureInfo.InvariantCulture)), true);
    using (FileStream file = File.Create(output))
    {
        await frame.EncodeAsBmpAsync(file.AsRandomAccessStream());
    }
    Console.WriteLine($"wrote {output}");
    return 0;
}
catch (Exception e)
{
    Console.Error.WriteLine($"error: {e.Message}");
    return 1;
}
