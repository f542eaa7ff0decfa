// Part of the stand-in for the native FFmpegInteropX component: FFmpegMediaSource and its statics,
// which read the stream info from the media through FFMpegCore.
using System.IO;
using System.Threading.Tasks;
using FFMpegCore;
using WinRT;
using Methods = ABI.FFmpegInteropX;

namespace Stubs.FFmpegInteropX;

/// <summary>
/// FFmpegMediaSource's activation factory: IFFmpegMediaSourceStatics' CreateFromStreamAsync (6),
/// CreateFromUriAsync (7) and CreateFromFileAsync (8).
/// </summary>
public sealed class FFmpegMediaSourceStatics : WinRTObject
{
    private static unsafe readonly InterfaceTables s_vtables = new((Methods.IFFmpegMediaSourceStaticsMethods.IID,
    [
        (6, (nint)(delegate* unmanaged<nint, nint, nint, ulong, nint*, int>)&CreateFromStreamAsync),
        (7, (nint)(delegate* unmanaged<nint, nint, nint, ulong, nint*, int>)&CreateFromUriAsync),
        (8, (nint)(delegate* unmanaged<nint, nint, nint, ulong, nint*, int>)&CreateFromFileAsync),
    ]));

    internal override string RuntimeClassName => "FFmpegInteropX.FFmpegMediaSource";

    internal override InterfaceTables Vtables => s_vtables;

    /// <summary>
    /// The config is this component's own: its MaxDecoderThreads reaches the decoders that
    /// ffprobe opens to read the streams, as -threads.
    /// </summary>
    private static unsafe string DecoderArguments(nint config)
        => config != 0 && ComWrappers.ComInterfaceDispatch.GetInstance<MediaSourceConfigStandIn>((ComWrappers.ComInterfaceDispatch*)config).Video.MaxDecoderThreads is > 0 and uint threads
            ? $"-threads {threads}"
            : null;

    private static nint Open(Func<Task<IMediaAnalysis>> probe)
        => AsyncStandIn.Operation<global::FFmpegInteropX.FFmpegMediaSource>(Methods.IFFmpegMediaSourceMethods.IID, async () => new FFmpegMediaSourceStandIn(await probe()));

    // ffprobe reads the stream's bytes from a file, since some containers need seeking.
    private static async Task<IMediaAnalysis> ProbeStream(Stream stream, string arguments)
    {
        // The whole input stream is copied to a temporary file before ffprobe runs, unlike the
        // real component, which reads the random-access stream through FFmpeg's own I/O without
        // copying it; large inputs therefore cost a full copy on disk first.
        string copy = Path.GetTempFileName();
        try
        {
            await using (FileStream file = File.Create(copy))
                await stream.CopyToAsync(file);
            return await FFProbe.AnalyseAsync(copy, null, arguments);
        }
        finally
        {
            File.Delete(copy);
        }
    }

    [UnmanagedCallersOnly]
    private static unsafe int CreateFromStreamAsync(nint thisPtr, nint stream, nint config, ulong windowId, nint* operation) => Invoke(thisPtr, (FFmpegMediaSourceStatics _) =>
    {
        Stream input = MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.FromAbi(stream).AsStreamForRead();
        string arguments = DecoderArguments(config);
        *operation = Open(() => ProbeStream(input, arguments));
    });

    [UnmanagedCallersOnly]
    private static unsafe int CreateFromUriAsync(nint thisPtr, nint uri, nint config, ulong windowId, nint* operation) => Invoke(thisPtr, (FFmpegMediaSourceStatics _) =>
    {
        var address = new Uri(MarshalString.FromAbi(uri));
        string arguments = DecoderArguments(config);
        *operation = Open(() => FFProbe.AnalyseAsync(address, null, arguments));
    });

    [UnmanagedCallersOnly]
    private static unsafe int CreateFromFileAsync(nint thisPtr, nint fileName, nint config, ulong windowId, nint* operation) => Invoke(thisPtr, (FFmpegMediaSourceStatics _) =>
    {
        string path = MarshalString.FromAbi(fileName);
        string arguments = DecoderArguments(config);
        *operation = Open(() => FFProbe.AnalyseAsync(path, null, arguments));
    });
}

/// <summary>
/// An opened media source: IFFmpegMediaSource's OpenWithMediaPlayerAsync (22), CurrentVideoStream
/// (29) and PlaybackItem (37), and IClosable.
/// </summary>
public sealed class FFmpegMediaSourceStandIn(IMediaAnalysis media) : WinRTObject
{
    private static readonly Guid IID_IMediaPlayerSource2 = new("82449b9f-7322-4c0b-b03b-3e69a48260c5");

    private static unsafe readonly InterfaceTables s_vtables = new(
        (Methods.IFFmpegMediaSourceMethods.IID,
        [
            (22, (nint)(delegate* unmanaged<nint, nint, nint*, int>)&OpenWithMediaPlayerAsync),
            (29, (nint)(delegate* unmanaged<nint, nint*, int>)&get_CurrentVideoStream),
            (37, (nint)(delegate* unmanaged<nint, nint*, int>)&get_PlaybackItem),
        ]),
        (IID_IClosable, [(6, (nint)(delegate* unmanaged<nint, int>)&Close)]));

    private readonly MediaPlaybackItemStandIn _playbackItem = new();

    internal override string RuntimeClassName => "FFmpegInteropX.FFmpegMediaSource";

    internal override InterfaceTables Vtables => s_vtables;

    private IMediaAnalysis Media => media;

    /// <summary>
    /// Sets the player's Source (IMediaPlayerSource2, slot 7) to this source's PlaybackItem.
    /// </summary>
    [UnmanagedCallersOnly]
    private static unsafe int OpenWithMediaPlayerAsync(nint thisPtr, nint mediaPlayer, nint* action) => Invoke(thisPtr, (FFmpegMediaSourceStandIn o) =>
    {
        Marshal.ThrowExceptionForHR(Marshal.QueryInterface(mediaPlayer, in IID_IMediaPlayerSource2, out nint player));
        *action = AsyncStandIn.Action(() =>
        {
            nint item = o._playbackItem.GetInterface(typeof(global::Windows.Media.Playback.IMediaPlaybackSource).GUID);
            try
            {
                Marshal.ThrowExceptionForHR(((delegate* unmanaged[Stdcall]<nint, nint, int>)(*(nint**)player)[7])(player, item));
            }
            finally
            {
                Marshal.Release(item);
                Marshal.Release(player);
            }
            return Task.CompletedTask;
        });
    });

    [UnmanagedCallersOnly]
    private static unsafe int get_CurrentVideoStream(nint thisPtr, nint* stream) => Invoke(thisPtr, (FFmpegMediaSourceStandIn o) =>
        *stream = VideoStreamInfoStandIn.From(o.Media.PrimaryVideoStream)?.GetInterface(Methods.IVideoStreamInfoMethods.IID) ?? 0);

    [UnmanagedCallersOnly]
    private static unsafe int get_PlaybackItem(nint thisPtr, nint* item) => Invoke(thisPtr, (FFmpegMediaSourceStandIn o) =>
        *item = o._playbackItem.GetInterface(MediaPlaybackItemStandIn.IID_IMediaPlaybackItem));

    /// <summary>
    /// Close does nothing here and reports success, whereas the component's real Close releases the
    /// source's FFmpeg resources, so closing a source in this stub leaves its analysis and playback
    /// item alive until the object is collected.
    /// </summary>
    [UnmanagedCallersOnly]
    private static int Close(nint thisPtr) => 0;
}
