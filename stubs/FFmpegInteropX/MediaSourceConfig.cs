// Part of the stand-in for the native FFmpegInteropX component: MediaSourceConfig and its
// VideoConfig, which keep the values the caller sets.
using Methods = ABI.FFmpegInteropX;

namespace Stubs.FFmpegInteropX;

/// <summary>
/// IMediaSourceConfig.Video (slot 14).
/// </summary>
public sealed class MediaSourceConfigStandIn : WinRTObject
{
    /// <summary>
    /// Only the Video getter is wired. Every other MediaSourceConfig member answers E_NOTIMPL in
    /// this stub, unlike FFmpegInteropX, which implements them.
    /// </summary>
    private static unsafe readonly InterfaceTables s_vtables = new((Methods.IMediaSourceConfigMethods.IID, [(14, (nint)(delegate* unmanaged<nint, nint*, int>)&get_Video)]));

    public VideoConfigStandIn Video { get; } = new();

    internal override string RuntimeClassName => "FFmpegInteropX.MediaSourceConfig";

    internal override InterfaceTables Vtables => s_vtables;

    [UnmanagedCallersOnly]
    private static unsafe int get_Video(nint thisPtr, nint* video) => Invoke(thisPtr, (MediaSourceConfigStandIn o) => *video = o.Video.GetInterface(Methods.IVideoConfigMethods.IID));
}

/// <summary>
/// IVideoConfig's setters: VideoDecoderMode (7), VideoOutputAllow10bit (21), VideoOutputAllowBgra8
/// (23), VideoOutputAllowNv12 (25) and MaxDecoderThreads (27). FFmpegMediaSource hands
/// MaxDecoderThreads to ffprobe's decoders as -threads; ffmpeg has no match for the others, which
/// are kept. FrameGrabber takes no config.
/// </summary>
public sealed class VideoConfigStandIn : WinRTObject
{
    /// <summary>
    /// Only the setters are wired, so reading these properties through the projection gives
    /// E_NOTIMPL in this stub, unlike FFmpegInteropX, whose getters return the stored values.
    /// </summary>
    private static unsafe readonly InterfaceTables s_vtables = new((Methods.IVideoConfigMethods.IID,
    [
        (7, (nint)(delegate* unmanaged<nint, int, int>)&put_VideoDecoderMode),
        (21, (nint)(delegate* unmanaged<nint, byte, int>)&put_VideoOutputAllow10bit),
        (23, (nint)(delegate* unmanaged<nint, byte, int>)&put_VideoOutputAllowBgra8),
        (25, (nint)(delegate* unmanaged<nint, byte, int>)&put_VideoOutputAllowNv12),
        (27, (nint)(delegate* unmanaged<nint, uint, int>)&put_MaxDecoderThreads),
    ]));

    public global::FFmpegInteropX.VideoDecoderMode VideoDecoderMode { get; private set; }
    public bool VideoOutputAllow10bit { get; private set; } = true;
    public bool VideoOutputAllowBgra8 { get; private set; }
    public bool VideoOutputAllowNv12 { get; private set; } = true;
    public uint MaxDecoderThreads { get; private set; }

    internal override string RuntimeClassName => "FFmpegInteropX.VideoConfig";

    internal override InterfaceTables Vtables => s_vtables;

    [UnmanagedCallersOnly]
    private static unsafe int put_VideoDecoderMode(nint thisPtr, int value) => Invoke(thisPtr, (VideoConfigStandIn o) => o.VideoDecoderMode = (global::FFmpegInteropX.VideoDecoderMode)value);

    [UnmanagedCallersOnly]
    private static int put_VideoOutputAllow10bit(nint thisPtr, byte value) => Invoke(thisPtr, (VideoConfigStandIn o) => o.VideoOutputAllow10bit = value != 0);

    [UnmanagedCallersOnly]
    private static int put_VideoOutputAllowBgra8(nint thisPtr, byte value) => Invoke(thisPtr, (VideoConfigStandIn o) => o.VideoOutputAllowBgra8 = value != 0);

    [UnmanagedCallersOnly]
    private static int put_VideoOutputAllowNv12(nint thisPtr, byte value) => Invoke(thisPtr, (VideoConfigStandIn o) => o.VideoOutputAllowNv12 = value != 0);

    [UnmanagedCallersOnly]
    private static unsafe int put_MaxDecoderThreads(nint thisPtr, uint value) => Invoke(thisPtr, (VideoConfigStandIn o) => o.MaxDecoderThreads = value);
}
