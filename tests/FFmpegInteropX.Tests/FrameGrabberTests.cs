using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using FFmpegInteropX;
using Stubs.FFmpegInteropX;

namespace FFmpegInteropX.Tests;

/// <summary>
/// A 2 s, 320x240, 25 fps video made with ffmpeg's testsrc for the tests.
/// </summary>
public sealed class TestVideo : IDisposable
{
    /// <summary>
    /// Each fixture gets its own file name, so concurrent runs never write to or delete the same
    /// file.
    /// </summary>
    public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"testsrc-{Guid.NewGuid():N}.mp4");

    public TestVideo()
    {
        FFmpegInteropXStandIn.Install();
        using Process ffmpeg = Process.Start("ffmpeg", ["-v", "error", "-f", "lavfi", "-i", "testsrc=duration=2:size=320x240:rate=25", "-pix_fmt", "yuv420p", Path])!;
        ffmpeg.WaitForExit();
        // A failed render fails the fixture, and with it every test that uses it.
        Assert.Equal(0, ffmpeg.ExitCode);
    }

    public void Dispose() => File.Delete(Path);
}

public class FrameGrabberTests(TestVideo video) : IClassFixture<TestVideo>
{
    [Fact]
    public async Task GrabsFrameAsBmpWithStreamInfoAndDuration()
    {
        using FrameGrabber grabber = await FrameGrabber.CreateFromFileAsync(video.Path);
        VideoStreamInfo stream = grabber.CurrentVideoStream;
        Assert.Equal((320, 240, 25.0), (stream.PixelWidth, stream.PixelHeight, stream.FramesPerSecond));
        // With precision 1, xUnit rounds both values to one decimal place, so 1.96 s would still
        // count as 2.0.
        Assert.Equal(2.0, grabber.Duration.TotalSeconds, 1);

        using VideoFrame frame = await grabber.ExtractVideoFrameAsync(TimeSpan.FromSeconds(1), true);
        var bmp = new MemoryStream();
        await frame.EncodeAsBmpAsync(bmp.AsRandomAccessStream());
        using Process ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg", ["-v", "error", "-ss", "1", "-i", video.Path, "-frames:v", "1", "-c:v", "bmp", "-f", "image2pipe", "-"]) { RedirectStandardOutput = true })!;
        var expected = new MemoryStream();
        await ffmpeg.StandardOutput.BaseStream.CopyToAsync(expected);
        Assert.Equal(expected.ToArray(), bmp.ToArray());

        // The using statement disposes the grabber again at the end of the test, so a repeated
        // Dispose must not throw.
        grabber.Dispose();
        Assert.Throws<ObjectDisposedException>(() => grabber.Duration);
    }

    [Fact]
    public void DecoderConfigurationReachesTheComponent()
    {
        var config = new MediaSourceConfig();
        config.Video.VideoDecoderMode = VideoDecoderMode.ForceFFmpegSoftwareDecoder;
        config.Video.MaxDecoderThreads = 3;
        config.Video.VideoOutputAllow10bit = true;
        config.Video.VideoOutputAllowBgra8 = true;
        config.Video.VideoOutputAllowNv12 = false;

        VideoConfigStandIn video = FFmpegInteropXStandIn.StandInOf<MediaSourceConfigStandIn>(config).Video;
        Assert.Equal((VideoDecoderMode.ForceFFmpegSoftwareDecoder, 3u, true, true, false),
            (video.VideoDecoderMode, video.MaxDecoderThreads, video.VideoOutputAllow10bit, video.VideoOutputAllowBgra8, video.VideoOutputAllowNv12));
    }

    [Fact]
    public async Task MissingFileSurfacesFromTheAwaitedCall()
    {
        Exception error = await Assert.ThrowsAnyAsync<Exception>(async () => await FrameGrabber.CreateFromFileAsync("/no/such/video.mp4"));
        // 0x80070002 is the HRESULT form of Win32's file-not-found error.
        Assert.Equal(unchecked((int)0x80070002), error.HResult);
    }
}
