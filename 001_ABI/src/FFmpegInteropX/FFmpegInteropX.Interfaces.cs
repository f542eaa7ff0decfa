// The projected interfaces that the runtime classes name in [ProjectedRuntimeClass]. The IDL gives
// them no [uuid]; see README.md for where the IIDs below come from.
namespace FFmpegInteropX
{
    /// <summary>
    /// The Guid must equal IFFmpegMediaSourceMethods.IID. Member order here does not set vtable
    /// order; the slot numbers in the Methods classes do.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::System.Runtime.InteropServices.Guid("dde88410-f41b-5c11-af20-cfbb1377af25")]
    internal interface IFFmpegMediaSource
    {
        global::Windows.Foundation.IAsyncAction OpenWithMediaPlayerAsync(global::Windows.Media.Playback.MediaPlayer mediaPlayer);
        global::FFmpegInteropX.VideoStreamInfo CurrentVideoStream { get; }
        global::Windows.Media.Playback.MediaPlaybackItem PlaybackItem { get; }
    }

    /// <summary>
    /// Guid shared with IFrameGrabberMethods.IID. Duration, CurrentVideoStream and
    /// ExtractVideoFrameAsync map to slots 6, 11 and 15 there.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::System.Runtime.InteropServices.Guid("4c5e9d58-52a0-5728-8f15-cfb20024788c")]
    internal interface IFrameGrabber
    {
        global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.VideoFrame> ExtractVideoFrameAsync(global::System.TimeSpan position, bool exactSeek);
        global::FFmpegInteropX.VideoStreamInfo CurrentVideoStream { get; }
        global::System.TimeSpan Duration { get; }
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::System.Runtime.InteropServices.Guid("bea4be6c-c286-5bb3-af84-f6d89534632f")]
    internal interface IMediaSourceConfig
    {
        /// <summary>
        /// Video is read through slot 14 of IMediaSourceConfigMethods.
        /// </summary>
        global::FFmpegInteropX.VideoConfig Video { get; }
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::System.Runtime.InteropServices.Guid("7bbfcbad-b350-5287-a8d6-327bf7632037")]
    internal interface IVideoConfig
    {
        /// <summary>
        /// Set-only, matching IVideoConfigMethods, which wraps only setter slots: 27, 7, 21, 23 and
        /// 25 for these in order.
        /// </summary>
        uint MaxDecoderThreads { set; }
        global::FFmpegInteropX.VideoDecoderMode VideoDecoderMode { set; }
        bool VideoOutputAllow10bit { set; }
        bool VideoOutputAllowBgra8 { set; }
        bool VideoOutputAllowNv12 { set; }
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::System.Runtime.InteropServices.Guid("84852ffc-7cc8-5412-953c-358200cb7166")]
    internal interface IVideoFrame
    {
        /// <summary>
        /// Backed by slot 11 of IVideoFrameMethods.
        /// </summary>
        global::Windows.Foundation.IAsyncAction EncodeAsBmpAsync(global::Windows.Storage.Streams.IRandomAccessStream stream);
    }

    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::System.Runtime.InteropServices.Guid("3dcea2de-66e7-585d-b9c9-6b31abfa4a52")]
    internal interface IVideoStreamInfo
    {
        /// <summary>
        /// The helpers read FramesPerSecond, PixelHeight and PixelWidth from slots 10, 7 and 6,
        /// whatever the order declared here.
        /// </summary>
        double FramesPerSecond { get; }
        int PixelHeight { get; }
        int PixelWidth { get; }
    }
}
