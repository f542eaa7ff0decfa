// Part of the stand-in for the native FFmpegInteropX component: FrameGrabber, VideoStreamInfo and
// VideoFrame, doing the real work through FFMpegCore over the machine's ffmpeg and ffprobe.
using System.IO;
using System.Threading.Tasks;
using FFMpegCore;
using FFMpegCore.Pipes;
using WinRT;
using Methods = ABI.FFmpegInteropX;

namespace Stubs.FFmpegInteropX;

/// <summary>
/// FrameGrabber's activation factory: IFrameGrabberStatics.CreateFromFileAsync (slot 8).
/// </summary>
public sealed class FrameGrabberStatics : WinRTObject
{
    private static unsafe readonly InterfaceTables s_vtables = new((Methods.IFrameGrabberStaticsMethods.IID, [(8, (nint)(delegate* unmanaged<nint, nint, nint*, int>)&CreateFromFileAsync)]));

    internal override string RuntimeClassName => "FFmpegInteropX.FrameGrabber";

    internal override InterfaceTables Vtables => s_vtables;

    private static async Task<WinRTObject> Open(string path) => new FrameGrabberStandIn(path, await FFProbe.AnalyseAsync(path));

    [UnmanagedCallersOnly]
    private static unsafe int CreateFromFileAsync(nint thisPtr, nint fileName, nint* operation) => Invoke(thisPtr, (FrameGrabberStatics _) =>
    {
        string path = MarshalString.FromAbi(fileName);
        *operation = AsyncStandIn.Operation<global::FFmpegInteropX.FrameGrabber>(Methods.IFrameGrabberMethods.IID, () => Open(path));
    });
}

/// <summary>
/// A video file opened for frame grabbing: IFrameGrabber's Duration (6), CurrentVideoStream (11)
/// and ExtractVideoFrameAsync (15), and IClosable.
/// </summary>
public sealed class FrameGrabberStandIn(string path, IMediaAnalysis media) : WinRTObject
{
    private static unsafe readonly InterfaceTables s_vtables = new(
        (Methods.IFrameGrabberMethods.IID,
        [
            (6, (nint)(delegate* unmanaged<nint, long*, int>)&get_Duration),
            (11, (nint)(delegate* unmanaged<nint, nint*, int>)&get_CurrentVideoStream),
            (15, (nint)(delegate* unmanaged<nint, long, byte, nint*, int>)&ExtractVideoFrameAsync),
        ]),
        (IID_IClosable, [(6, (nint)(delegate* unmanaged<nint, int>)&Close)]));

    private bool _closed;

    internal override string RuntimeClassName => "FFmpegInteropX.FrameGrabber";

    internal override InterfaceTables Vtables => s_vtables;

    private IMediaAnalysis Media => _closed ? throw new ObjectDisposedException(nameof(FrameGrabberStandIn)) : media;

    [UnmanagedCallersOnly]
    private static unsafe int get_Duration(nint thisPtr, long* ticks) => Invoke(thisPtr, (FrameGrabberStandIn o) => *ticks = o.Media.Duration.Ticks);

    [UnmanagedCallersOnly]
    private static unsafe int get_CurrentVideoStream(nint thisPtr, nint* stream) => Invoke(thisPtr, (FrameGrabberStandIn o) =>
        *stream = VideoStreamInfoStandIn.From(o.Media.PrimaryVideoStream)?.GetInterface(Methods.IVideoStreamInfoMethods.IID) ?? 0);

    [UnmanagedCallersOnly]
    private static unsafe int ExtractVideoFrameAsync(nint thisPtr, long position, byte exactSeek, nint* operation) => Invoke(thisPtr, (FrameGrabberStandIn o) =>
        *operation = AsyncStandIn.Operation<global::FFmpegInteropX.VideoFrame>(Methods.IVideoFrameMethods.IID, () => o.ExtractFrame(TimeSpan.FromTicks(position), exactSeek != 0)));

    /// <summary>
    /// Decodes the frame at the position (ffmpeg seeks exactly unless asked not to) as a BMP image.
    /// </summary>
    private async Task<WinRTObject> ExtractFrame(TimeSpan position, bool exactSeek)
    {
        TimeSpan duration = Media.Duration;
        var image = new MemoryStream();
        await FFMpegArguments
            .FromFileInput(path, true, input => input.WithStartTime(position).WithCustomArgument(exactSeek ? "" : "-noaccurate_seek"))
            .OutputToPipe(new StreamPipeSink(image), output => output.WithFrameCount(1).WithCustomArgument("-f image2pipe -c:v bmp"))
            .ProcessAsynchronously();
        if (image.Length == 0)
            throw new ArgumentOutOfRangeException(nameof(position), $"No frame at {position} in {path} ({duration} long).");
        return new VideoFrameStandIn(image.ToArray());
    }

    [UnmanagedCallersOnly]
    private static unsafe int Close(nint thisPtr) => Invoke(thisPtr, (FrameGrabberStandIn o) => o._closed = true);
}

/// <summary>
/// A video stream's PixelWidth (6), PixelHeight (7) and FramesPerSecond (10).
/// </summary>
public sealed class VideoStreamInfoStandIn : WinRTObject
{
    private static unsafe readonly InterfaceTables s_vtables = new((Methods.IVideoStreamInfoMethods.IID,
    [
        (6, (nint)(delegate* unmanaged<nint, int*, int>)&get_PixelWidth),
        (7, (nint)(delegate* unmanaged<nint, int*, int>)&get_PixelHeight),
        (10, (nint)(delegate* unmanaged<nint, double*, int>)&get_FramesPerSecond),
    ]));

    private readonly VideoStream _stream;

    private VideoStreamInfoStandIn(VideoStream stream) => _stream = stream;

    internal static VideoStreamInfoStandIn From(VideoStream stream) => stream is null ? null : new(stream);

    internal override string RuntimeClassName => "FFmpegInteropX.VideoStreamInfo";

    internal override InterfaceTables Vtables => s_vtables;

    [UnmanagedCallersOnly]
    private static unsafe int get_PixelWidth(nint thisPtr, int* value) => Invoke(thisPtr, (VideoStreamInfoStandIn o) => *value = o._stream.Width ?? 0);

    [UnmanagedCallersOnly]
    private static unsafe int get_PixelHeight(nint thisPtr, int* value) => Invoke(thisPtr, (VideoStreamInfoStandIn o) => *value = o._stream.Height ?? 0);

    [UnmanagedCallersOnly]
    private static unsafe int get_FramesPerSecond(nint thisPtr, double* value) => Invoke(thisPtr, (VideoStreamInfoStandIn o) => *value = o._stream.AverageFrameRate);
}

/// <summary>
/// A decoded frame: IVideoFrame.EncodeAsBmpAsync (11) writes it into the caller's stream; IClosable.
/// </summary>
public sealed class VideoFrameStandIn(byte[] bmp) : WinRTObject
{
    private static unsafe readonly InterfaceTables s_vtables = new(
        (Methods.IVideoFrameMethods.IID, [(11, (nint)(delegate* unmanaged<nint, nint, nint*, int>)&EncodeAsBmpAsync)]),
        (IID_IClosable, [(6, (nint)(delegate* unmanaged<nint, int>)&Close)]));

    private byte[] _bmp = bmp;

    internal override string RuntimeClassName => "FFmpegInteropX.VideoFrame";

    internal override InterfaceTables Vtables => s_vtables;

    private static async Task Write(Stream output, byte[] bmp)
    {
        await output.WriteAsync(bmp);
        await output.FlushAsync();
    }

    [UnmanagedCallersOnly]
    private static unsafe int EncodeAsBmpAsync(nint thisPtr, nint stream, nint* action) => Invoke(thisPtr, (VideoFrameStandIn o) =>
    {
        byte[] bmp = o._bmp ?? throw new ObjectDisposedException(nameof(VideoFrameStandIn));
        Stream output = MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.FromAbi(stream).AsStreamForWrite();
        *action = AsyncStandIn.Action(() => Write(output, bmp));
    });

    [UnmanagedCallersOnly]
    private static unsafe int Close(nint thisPtr) => Invoke(thisPtr, (VideoFrameStandIn o) => o._bmp = null);
}
