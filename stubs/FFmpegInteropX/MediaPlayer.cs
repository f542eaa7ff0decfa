// Plain stand-in for Windows.Media.Playback's MediaPlayer and MediaPlaybackItem (a renderer),
// which these machines lack. It plays nothing: the player only keeps the source it is given.
namespace Stubs.FFmpegInteropX;

/// <summary>
/// IMediaPlayer (default, nothing called), IMediaPlayerSource2's Source (get 6, put 7), IClosable.
/// </summary>
public sealed class MediaPlayerStandIn : WinRTObject
{
    private static unsafe readonly InterfaceTables s_vtables = new(
        (new Guid("381a83cb-6fff-499b-8d64-2885dfc1249e"), []),
        (new Guid("82449b9f-7322-4c0b-b03b-3e69a48260c5"),
        [
            (6, (nint)(delegate* unmanaged<nint, nint*, int>)&get_Source),
            (7, (nint)(delegate* unmanaged<nint, nint, int>)&put_Source),
        ]),
        (IID_IClosable, [(6, (nint)(delegate* unmanaged<nint, int>)&Close)]));

    private readonly object _lock = new();
    private nint _source;

    internal override string RuntimeClassName => "Windows.Media.Playback.MediaPlayer";

    internal override InterfaceTables Vtables => s_vtables;

    [UnmanagedCallersOnly]
    private static unsafe int get_Source(nint thisPtr, nint* source) => Invoke(thisPtr, (MediaPlayerStandIn o) =>
    {
        lock (o._lock)
        {
            if (o._source != 0)
                Marshal.AddRef(o._source);
            *source = o._source;
        }
    });

    [UnmanagedCallersOnly]
    private static int put_Source(nint thisPtr, nint source) => Invoke(thisPtr, (MediaPlayerStandIn o) => o.SetSource(source));

    [UnmanagedCallersOnly]
    private static int Close(nint thisPtr) => Invoke(thisPtr, (MediaPlayerStandIn o) => o.SetSource(0));

    private void SetSource(nint source)
    {
        if (source != 0)
            Marshal.AddRef(source);
        lock (_lock)
            (_source, source) = (source, _source);
        if (source != 0)
            Marshal.Release(source);
    }
}

/// <summary>
/// IMediaPlaybackItem (default) and IMediaPlaybackSource, neither with a member called here.
/// </summary>
public sealed class MediaPlaybackItemStandIn : WinRTObject
{
    public static readonly Guid IID_IMediaPlaybackItem = new("047097d2-e4af-48ab-b283-6929e674ece2");

    private static readonly InterfaceTables s_vtables = new(
        (IID_IMediaPlaybackItem, []),
        (typeof(global::Windows.Media.Playback.IMediaPlaybackSource).GUID, []));

    internal override string RuntimeClassName => "Windows.Media.Playback.MediaPlaybackItem";

    internal override InterfaceTables Vtables => s_vtables;
}
