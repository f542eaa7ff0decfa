// Sets up the stand-ins for Windows' COM/WinRT runtime and the native FFmpegInteropX component:
// WinRT.Runtime's Windows imports go to libwinrtstub.so (winrt_runtime.c), and the component's
// classes are activated through WinRT.ActivationFactory.ActivationHandler.
using System.IO;
using System.Reflection;
using WinRT;

namespace Stubs.FFmpegInteropX;

public static class FFmpegInteropXStandIn
{
    private static readonly object s_lock = new();
    private static bool s_installed;

    /// <summary>
    /// Call once before using the projection.
    /// </summary>
    public static void Install()
    {
        lock (s_lock)
        {
            if (s_installed)
                return;
            string library = Path.Combine(Path.GetDirectoryName(typeof(FFmpegInteropXStandIn).Assembly.Location)!, "libwinrtstub.so");
            DllImportResolver resolver = (name, _, _) => name.StartsWith("api-ms-win-core-", StringComparison.Ordinal) || name is "oleaut32.dll" or "kernel32.dll" ? NativeLibrary.Load(library) : 0;
            NativeLibrary.SetDllImportResolver(typeof(IObjectReference).Assembly, resolver);
            NativeLibrary.SetDllImportResolver(typeof(global::Windows.Foundation.IAsyncAction).Assembly, resolver);
            ActivationFactory.ActivationHandler = Activate;
            s_installed = true;
        }
    }

    /// <summary>
    /// The stand-in object behind a projected object.
    /// </summary>
    public static unsafe T StandInOf<T>(object projected) where T : WinRTObject
        => ComWrappers.ComInterfaceDispatch.GetInstance<T>((ComWrappers.ComInterfaceDispatch*)((IWinRTObject)projected).NativeObject.ThisPtr);

    private static nint Activate(string className, Guid iid) => className switch
    {
        "FFmpegInteropX.FrameGrabber" => new FrameGrabberStatics().GetInterface(iid),
        "FFmpegInteropX.MediaSourceConfig" => new ActivationFactoryStandIn(className, () => new MediaSourceConfigStandIn()).GetInterface(iid),
        "FFmpegInteropX.FFmpegMediaSource" => new FFmpegMediaSourceStatics().GetInterface(iid),
        "Windows.Media.Playback.MediaPlayer" => new ActivationFactoryStandIn(className, () => new MediaPlayerStandIn()).GetInterface(iid),
        _ => 0,
    };
}
