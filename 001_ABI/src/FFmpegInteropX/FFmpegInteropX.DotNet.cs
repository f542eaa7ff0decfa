namespace FFmpegInteropX
{
/// <summary>
/// Implementation type for the Windows Runtime class 'FFmpegInteropX.VideoConfig'.
/// </summary>
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.VideoConfig))]
[global::ABI.FFmpegInteropX.VideoConfigRcwFactory]

[global::WinRT.ProjectedRuntimeClass(typeof(global::FFmpegInteropX.IVideoConfig))]
[global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
public sealed class VideoConfig :
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    global::System.IEquatable<VideoConfig>
{
    private readonly global::WinRT.IObjectReference _inner;
    private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IVideoConfig => _inner;
    
    /// <summary>
    /// Gets a pointer to the underlying ABI object.
    /// </summary>
    private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
    /// <summary>
    /// Creates a <see cref="VideoConfig"/> from an ABI pointer.
    /// </summary>
    public static global::FFmpegInteropX.VideoConfig FromAbi(global::System.IntPtr thisPtr)
        => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.VideoConfig>.FromAbi(thisPtr);
    /// <summary>
    /// Only the projection creates instances, from an object reference it already holds; callers
    /// receive them through FromAbi or from other projected members.
    /// </summary>
    internal VideoConfig(global::WinRT.IObjectReference objRef)
    {
        // Narrowing the reference to this class's default interface up front means every property
        // call below can use _inner directly. If the native object lacks that interface,
        // construction fails here instead of on first use.
        _inner = objRef.As(global::ABI.FFmpegInteropX.IVideoConfigMethods.IID);
    }
/// <summary>
/// Compares the object reference for equality.
/// </summary>
/// <param name="x"> The first object to compare.</param>
/// <param name="y"> The second object to compare.</param>
/// <returns>True if the objects are equal, false otherwise.</returns>
    public static bool operator ==(VideoConfig x, VideoConfig y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
/// <summary>
/// Compares the object reference for inequality.
/// </summary>
/// <param name="x"> The first object to compare.</param>
/// <param name="y"> The second object to compare.</param>
/// <returns>True if the objects are not equal, false otherwise.</returns>
    public static bool operator !=(VideoConfig x, VideoConfig y) => !(x == y);
/// <inheritdoc />
    public bool Equals(VideoConfig other) => this == other;
/// <inheritdoc />
    public override bool Equals(object obj) => obj is VideoConfig that && this == that;
/// <inheritdoc />
    public override int GetHashCode() => ThisPtr.GetHashCode();
    /// <summary>
    /// Reports that the managed object is a thin wrapper whose native object can be handed back to
    /// native code directly.
    /// </summary>
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        // CompareExchange installs the new dictionary only if the field is still null, so two
        // threads racing here both end up returning the same instance; the loser's dictionary is
        // discarded. Reading the field again rather than returning the local "new()" is what
        // guarantees that.
        _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
        return _queryInterfaceCache;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
        return _additionalTypeData;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

    /// <summary>
    /// Write-only: the projection exposes no getter, so the value last set cannot be read back
    /// through this class.
    /// </summary>
    public uint MaxDecoderThreads
    {
        set => global::ABI.FFmpegInteropX.IVideoConfigMethods.set_MaxDecoderThreads(_objRef_global__FFmpegInteropX_IVideoConfig, value);
    }
    /// <summary>
    /// Selects between the automatic choice, the system decoder and the FFmpeg software decoder;
    /// see VideoDecoderMode for the numeric values passed to native code.
    /// </summary>
    public global::FFmpegInteropX.VideoDecoderMode VideoDecoderMode
    {
        set => global::ABI.FFmpegInteropX.IVideoConfigMethods.set_VideoDecoderMode(_objRef_global__FFmpegInteropX_IVideoConfig, value);
    }
    /// <summary>
    /// The three output format flags are independent booleans forwarded as given. Setting any
    /// combination of them is left to the native component to reconcile.
    /// </summary>
    public bool VideoOutputAllow10bit
    {
        set => global::ABI.FFmpegInteropX.IVideoConfigMethods.set_VideoOutputAllow10bit(_objRef_global__FFmpegInteropX_IVideoConfig, value);
    }
    public bool VideoOutputAllowBgra8
    {
        set => global::ABI.FFmpegInteropX.IVideoConfigMethods.set_VideoOutputAllowBgra8(_objRef_global__FFmpegInteropX_IVideoConfig, value);
    }
    public bool VideoOutputAllowNv12
    {
        set => global::ABI.FFmpegInteropX.IVideoConfigMethods.set_VideoOutputAllowNv12(_objRef_global__FFmpegInteropX_IVideoConfig, value);
    }
/// <summary>
/// Gets whether an interface is overridable.
/// </summary>
/// <param name="iid">The IID to check for.</param>
    private bool IsOverridableInterface(in global::System.Guid iid)
    {
        return false;
    }
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;
        // The result is ignored because no interface of this sealed class is overridable; the call
        // is kept so every projected class follows the same query sequence.
        IsOverridableInterface(in iid);
        // IInspectable is left to the runtime's default handling so the managed wrapper supplies
        // its own identity for it; every other IID is forwarded to the native object.
        if (global::WinRT.Interop.IID.IID_IInspectable == iid)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}


/// <summary>
/// Implementation type for the Windows Runtime class 'FFmpegInteropX.VideoFrame'.
/// </summary>
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.VideoFrame))]
[global::ABI.FFmpegInteropX.VideoFrameRcwFactory]

[global::WinRT.ProjectedRuntimeClass(typeof(global::FFmpegInteropX.IVideoFrame))]
[global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
public sealed class VideoFrame :
    global::System.IDisposable,
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    global::System.IEquatable<VideoFrame>
{
    private readonly global::WinRT.IObjectReference _inner;
    private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IVideoFrame => _inner;
    private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;
    private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
    {
        // The IDisposable interface is queried lazily on first Dispose call and published with
        // CompareExchange, so concurrent first calls all use whichever reference won the race. A
        // failed query throws here rather than at construction.
        _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.System.IDisposableMethods.IID), null);
        return ___objRef_global__System_IDisposable;
    }
    private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();
    
    /// <summary>
    /// Gets a pointer to the underlying ABI object.
    /// </summary>
    private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
    /// <summary>
    /// Creates a <see cref="VideoFrame"/> from an ABI pointer.
    /// </summary>
    public static global::FFmpegInteropX.VideoFrame FromAbi(global::System.IntPtr thisPtr)
        => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.VideoFrame>.FromAbi(thisPtr);
    internal VideoFrame(global::WinRT.IObjectReference objRef)
    {
        _inner = objRef.As(global::ABI.FFmpegInteropX.IVideoFrameMethods.IID);
    }
/// <summary>
/// Compares the object reference for equality.
/// </summary>
/// <param name="x"> The first object to compare.</param>
/// <param name="y"> The second object to compare.</param>
/// <returns>True if the objects are equal, false otherwise.</returns>
    public static bool operator ==(VideoFrame x, VideoFrame y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
/// <summary>
/// Compares the object reference for inequality.
/// </summary>
/// <param name="x"> The first object to compare.</param>
/// <param name="y"> The second object to compare.</param>
/// <returns>True if the objects are not equal, false otherwise.</returns>
    public static bool operator !=(VideoFrame x, VideoFrame y) => !(x == y);
/// <inheritdoc />
    public bool Equals(VideoFrame other) => this == other;
/// <inheritdoc />
    public override bool Equals(object obj) => obj is VideoFrame that && this == that;
/// <inheritdoc />
    public override int GetHashCode() => ThisPtr.GetHashCode();
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
        return _queryInterfaceCache;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
        return _additionalTypeData;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

    /// <summary>
    /// The returned action completes asynchronously; the frame and the stream must stay usable
    /// until it finishes. Disposing the frame first is outside the order this method expects.
    /// </summary>
    public global::Windows.Foundation.IAsyncAction EncodeAsBmpAsync(global::Windows.Storage.Streams.IRandomAccessStream stream)
    {
        return global::ABI.FFmpegInteropX.IVideoFrameMethods.EncodeAsBmpAsync(_objRef_global__FFmpegInteropX_IVideoFrame, stream);
    }
    /// <summary>
    /// Forwards to the native object's IDisposable. Each call goes to native code; this wrapper
    /// keeps no disposed flag of its own.
    /// </summary>
    public void Dispose()
    {
        global::ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
    }
/// <summary>
/// Gets whether an interface is overridable.
/// </summary>
/// <param name="iid">The IID to check for.</param>
    private bool IsOverridableInterface(in global::System.Guid iid)
    {
        return false;
    }
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;
        IsOverridableInterface(in iid);
        if (global::WinRT.Interop.IID.IID_IInspectable == iid)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}


/// <summary>
/// Implementation type for the Windows Runtime class 'FFmpegInteropX.VideoStreamInfo'.
/// </summary>
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.FFmpegInteropX.VideoStreamInfo))]
[global::ABI.FFmpegInteropX.VideoStreamInfoRcwFactory]

[global::WinRT.ProjectedRuntimeClass(typeof(global::FFmpegInteropX.IVideoStreamInfo))]
[global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
public sealed class VideoStreamInfo :
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
    global::System.IEquatable<VideoStreamInfo>
{
    private readonly global::WinRT.IObjectReference _inner;
    private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IVideoStreamInfo => _inner;
    
    /// <summary>
    /// Gets a pointer to the underlying ABI object.
    /// </summary>
    private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
    /// <summary>
    /// Creates a <see cref="VideoStreamInfo"/> from an ABI pointer.
    /// </summary>
    public static global::FFmpegInteropX.VideoStreamInfo FromAbi(global::System.IntPtr thisPtr)
        => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.VideoStreamInfo>.FromAbi(thisPtr);
    internal VideoStreamInfo(global::WinRT.IObjectReference objRef)
    {
        _inner = objRef.As(global::ABI.FFmpegInteropX.IVideoStreamInfoMethods.IID);
    }
/// <summary>
/// Compares the object reference for equality.
/// </summary>
/// <param name="x"> The first object to compare.</param>
/// <param name="y"> The second object to compare.</param>
/// <returns>True if the objects are equal, false otherwise.</returns>
    public static bool operator ==(VideoStreamInfo x, VideoStreamInfo y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
/// <summary>
/// Compares the object reference for inequality.
/// </summary>
/// <param name="x"> The first object to compare.</param>
/// <param name="y"> The second object to compare.</param>
/// <returns>True if the objects are not equal, false otherwise.</returns>
    public static bool operator !=(VideoStreamInfo x, VideoStreamInfo y) => !(x == y);
/// <inheritdoc />
    public bool Equals(VideoStreamInfo other) => this == other;
/// <inheritdoc />
    public override bool Equals(object obj) => obj is VideoStreamInfo that && this == that;
/// <inheritdoc />
    public override int GetHashCode() => ThisPtr.GetHashCode();
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
        return _queryInterfaceCache;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
    private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
        return _additionalTypeData;
    }
    global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

    /// <summary>
    /// Each getter calls into native code on every read; nothing is cached on the managed side, so
    /// repeated reads return whatever the native object reports at that time.
    /// </summary>
    public double FramesPerSecond
    {
        get => global::ABI.FFmpegInteropX.IVideoStreamInfoMethods.get_FramesPerSecond(_objRef_global__FFmpegInteropX_IVideoStreamInfo);
    }
    public int PixelHeight
    {
        // Height and width are signed 32-bit values as the ABI defines them.
        get => global::ABI.FFmpegInteropX.IVideoStreamInfoMethods.get_PixelHeight(_objRef_global__FFmpegInteropX_IVideoStreamInfo);
    }
    public int PixelWidth
    {
        get => global::ABI.FFmpegInteropX.IVideoStreamInfoMethods.get_PixelWidth(_objRef_global__FFmpegInteropX_IVideoStreamInfo);
    }
/// <summary>
/// Gets whether an interface is overridable.
/// </summary>
/// <param name="iid">The IID to check for.</param>
    private bool IsOverridableInterface(in global::System.Guid iid)
    {
        return false;
    }
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
    {
        ppv = default;
        IsOverridableInterface(in iid);
        if (global::WinRT.Interop.IID.IID_IInspectable == iid)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
        {
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
}
}


namespace FFmpegInteropX
{
    /// <summary>
    /// Enum type for the WinRT enum 'FFmpegInteropX.VideoDecoderMode'
    /// </summary>
    [global::WinRT.WindowsRuntimeType("FFmpegInteropX")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.EnumTypeDetails<global::FFmpegInteropX.VideoDecoderMode>))]
    public enum VideoDecoderMode
    {
        /// <summary>
        /// The numeric values cross the ABI boundary unchanged, so they must match the native
        /// definition; reordering or renumbering would select a different decoder.
        /// </summary>
        Automatic = 0,
        AutomaticSystemDecoder = 1,
        ForceSystemDecoder = 2,
        ForceFFmpegSoftwareDecoder = 3,
    }
}
