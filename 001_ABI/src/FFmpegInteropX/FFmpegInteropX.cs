/*
 * Wraps three native Windows Runtime classes for managed callers: a media source that opens into a
 * MediaPlayer, a frame grabber that extracts video frames, and a configuration object. Each
 * wrapper holds one interface reference in _inner and forwards its interface members to the ABI
 * helper for that interface. Static creation goes through an activation factory that is cached
 * until it is used from another COM context. IDisposable and the runtime caches are built lazily
 * with Interlocked.CompareExchange, so concurrent first calls agree on one instance. Equality and
 * hashing compare native pointers, not managed instances.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

#pragma warning disable 
namespace FFmpegInteropX
{
    [ABI.FFmpegInteropX.FFmpegMediaSourceRcwFactory]
    [WindowsRuntimeType("FFmpegInteropX")]
    [WindowsRuntimeHelperType(typeof(ABI.FFmpegInteropX.FFmpegMediaSource))]
    [ProjectedRuntimeClass(typeof(global::FFmpegInteropX.IFFmpegMediaSource))]
    public sealed class FFmpegMediaSource : global::System.IDisposable, global::System.IEquatable<FFmpegMediaSource>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// This is the native pointer of _inner, the identity used by ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr; 

        /// <summary>
        /// The constructor already cast _inner to IFFmpegMediaSource, so the primary interface
        /// needs no separate query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IFFmpegMediaSource => _inner;
        /// <summary>
        /// Queries IDisposable on first use and publishes it atomically. CompareExchange returns
        /// null to the thread whose result was stored, and the ?? then rereads the field. A thread
        /// that loses the race gets the winner's reference back and drops its own.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
            => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.System.IDisposableMethods.IID), null) ?? ___objRef_global__System_IDisposable;
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();

        /// <summary>
        /// The field is volatile so that the unlocked read in _objRef_global__System_IDisposable
        /// sees a reference published by another thread.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;

        private static volatile global::WinRT.IObjectReference ___objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics;
        /// <summary>
        /// Reuses the cached statics factory only while it belongs to the caller's COM context.
        /// From any other context, the factory is fetched again by class name and statics interface
        /// ID, and that result replaces the cache.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics => ___objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics is { } objRef && objRef.IsInCurrentContext ? objRef : ___objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics = global::WinRT.ActivationFactory.Get("FFmpegInteropX.FFmpegMediaSource", global::ABI.FFmpegInteropX.IFFmpegMediaSourceStaticsMethods.IID);


        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Uses the same lazy pattern as the IDisposable reference: the first stored dictionary
        /// wins, and every caller receives it.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        /// <summary>
        /// These caches are exposed to the WinRT runtime through IWinRTObject; within this class
        /// they are only created, never read.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// GetInterface and the IDisposable query both go through this, which is simply _inner.
        /// </summary>
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creation runs on the native side, and the returned operation completes with a wrapper
        /// for the new source. windowId is passed through unchanged.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromStreamAsync(global::Windows.Storage.Streams.IRandomAccessStream stream, global::FFmpegInteropX.MediaSourceConfig config, ulong windowId)
        {
            return ABI.FFmpegInteropX.IFFmpegMediaSourceStaticsMethods.CreateFromStreamAsync(_objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics, stream, config, windowId);
        }
        /// <summary>
        /// Works the same as CreateFromStreamAsync, except that the source is named by a URI
        /// string.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromUriAsync(string uri, global::FFmpegInteropX.MediaSourceConfig config, ulong windowId)
        {
            return ABI.FFmpegInteropX.IFFmpegMediaSourceStaticsMethods.CreateFromUriAsync(_objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics, uri, config, windowId);
        }
        /// <summary>
        /// Follows the same pattern, with a file name instead of a stream.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromFileAsync(string fileName, global::FFmpegInteropX.MediaSourceConfig config, ulong windowId)
        {
            return ABI.FFmpegInteropX.IFFmpegMediaSourceStaticsMethods.CreateFromFileAsync(_objRef_global__FFmpegInteropX_IFFmpegMediaSourceStatics, fileName, config, windowId);
        }
        /// <summary>
        /// A zero pointer maps to null; any other pointer goes to MarshalInspectable, which
        /// supplies the wrapper for that native object.
        /// </summary>
        public static FFmpegMediaSource FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.FFmpegMediaSource>.FromAbi(thisPtr);
        /// <summary>
        /// Casts the incoming reference to IFFmpegMediaSource once, so every instance member can
        /// use _inner directly.
        /// </summary>
        internal FFmpegMediaSource(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.IID);
        /// <summary>
        /// Compares native pointers, with null standing for IntPtr.Zero. Two null wrappers are
        /// equal, and two distinct wrappers over the same native object are equal too.
        /// </summary>
        public static bool operator ==(FFmpegMediaSource x, FFmpegMediaSource y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FFmpegMediaSource x, FFmpegMediaSource y) => !(x == y);
        public bool Equals(FFmpegMediaSource other) => this == other;
        public override bool Equals(object obj) => obj is FFmpegMediaSource other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode(); 
        
             
        
        bool IsOverridableInterface(in global::System.Guid iid) =>
            false;
        /// <summary>
        /// IInspectable is returned as NotHandled so default handling answers it. Any other
        /// interface ID is asked of the native object, and a non-negative HRESULT means ppv now
        /// holds that interface and the query counts as handled.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            { return CustomQueryInterfaceResult.NotHandled; }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            { return CustomQueryInterfaceResult.Handled; }

            return CustomQueryInterfaceResult.NotHandled;
        }

             
        // Raw TypeName: FFmpegInteropX.IFFmpegMediaSource
        
   
        public global::Windows.Foundation.IAsyncAction OpenWithMediaPlayerAsync(global::Windows.Media.Playback.MediaPlayer mediaPlayer)
        {
            // Passes the player to the native source through the primary interface and returns the
            // pending action.
            return ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.OpenWithMediaPlayerAsync(_objRef_global__FFmpegInteropX_IFFmpegMediaSource, mediaPlayer);
        }
        public void Dispose()
        {
            // Reaches the native Dispose through the lazily queried IDisposable interface, not
            // through _inner.
            ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        }
        public global::FFmpegInteropX.VideoStreamInfo CurrentVideoStream
        {
            get
            {
                // Each read is a fresh call across the ABI; the value is not cached on the managed
                // side.
                return ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_CurrentVideoStream(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
            }
        }
        public global::Windows.Media.Playback.MediaPlaybackItem PlaybackItem
        {
            get
            {
                // This property is also read through the ABI on every access.
                return ABI.FFmpegInteropX.IFFmpegMediaSourceMethods.get_PlaybackItem(_objRef_global__FFmpegInteropX_IFFmpegMediaSource);
            }
        }
    }
}
#pragma warning restore
namespace FFmpegInteropX
{
    /// <summary>
    /// Has the same wrapper shape as FFmpegMediaSource, bound to the IFrameGrabber interface and
    /// its statics factory.
    /// </summary>
    [ABI.FFmpegInteropX.FrameGrabberRcwFactory]
    [WindowsRuntimeType("FFmpegInteropX")]
    [WindowsRuntimeHelperType(typeof(ABI.FFmpegInteropX.FrameGrabber))]
    [ProjectedRuntimeClass(typeof(global::FFmpegInteropX.IFrameGrabber))]
    public sealed class FrameGrabber : global::System.IDisposable, global::System.IEquatable<FrameGrabber>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr; 

        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IFrameGrabber => _inner;
        /// <summary>
        /// Uses the same CompareExchange publication as FFmpegMediaSource: the first stored
        /// IDisposable reference is the one every caller uses.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__System_IDisposable()
            => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__System_IDisposable, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(ABI.System.IDisposableMethods.IID), null) ?? ___objRef_global__System_IDisposable;
        private global::WinRT.IObjectReference _objRef_global__System_IDisposable => ___objRef_global__System_IDisposable ?? Make___objRef_global__System_IDisposable();

        private volatile global::WinRT.IObjectReference ___objRef_global__System_IDisposable;

        private static volatile global::WinRT.IObjectReference ___objRef_global__FFmpegInteropX_IFrameGrabberStatics;
        /// <summary>
        /// The factory is cached per COM context like the media source factory; a factory from
        /// another context is replaced, not reused.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IFrameGrabberStatics => ___objRef_global__FFmpegInteropX_IFrameGrabberStatics is { } objRef && objRef.IsInCurrentContext ? objRef : ___objRef_global__FFmpegInteropX_IFrameGrabberStatics = global::WinRT.ActivationFactory.Get("FFmpegInteropX.FrameGrabber", global::ABI.FFmpegInteropX.IFrameGrabberStaticsMethods.IID);


        /// <summary>
        /// Created on first access with the same CompareExchange pattern as in FFmpegMediaSource.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Only a file name is taken here, with no configuration or window ID, unlike the media
        /// source factories.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FrameGrabber> CreateFromFileAsync(string fileName)
        {
            return ABI.FFmpegInteropX.IFrameGrabberStaticsMethods.CreateFromFileAsync(_objRef_global__FFmpegInteropX_IFrameGrabberStatics, fileName);
        }
        public static FrameGrabber FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.FrameGrabber>.FromAbi(thisPtr);
        /// <summary>
        /// Casts to IFrameGrabber once, so the instance members can pass _inner straight to the ABI
        /// helpers.
        /// </summary>
        internal FrameGrabber(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.FFmpegInteropX.IFrameGrabberMethods.IID);
        /// <summary>
        /// Uses pointer equality: wrappers over the same native object compare equal, and null
        /// equals null.
        /// </summary>
        public static bool operator ==(FrameGrabber x, FrameGrabber y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FrameGrabber x, FrameGrabber y) => !(x == y);
        public bool Equals(FrameGrabber other) => this == other;
        public override bool Equals(object obj) => obj is FrameGrabber other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode(); 
        
             
        
        bool IsOverridableInterface(in global::System.Guid iid) =>
            false;
        /// <summary>
        /// Follows the same rule as the media source: IInspectable falls to default handling, and
        /// other IDs succeed only when the native object's query returns a non-negative HRESULT.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            { return CustomQueryInterfaceResult.NotHandled; }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            { return CustomQueryInterfaceResult.Handled; }

            return CustomQueryInterfaceResult.NotHandled;
        }

             
        // Raw TypeName: FFmpegInteropX.IFrameGrabber
        
   
        public global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.VideoFrame> ExtractVideoFrameAsync(global::System.TimeSpan position, bool exactSeek)
        {
            // position and exactSeek are passed to the native extractor unchanged, and the frame
            // arrives through the returned operation.
            return ABI.FFmpegInteropX.IFrameGrabberMethods.ExtractVideoFrameAsync(_objRef_global__FFmpegInteropX_IFrameGrabber, position, exactSeek);
        }
        public void Dispose()
        {
            // Disposal goes through the separately queried IDisposable reference.
            ABI.System.IDisposableMethods.Dispose(_objRef_global__System_IDisposable);
        }
        public global::FFmpegInteropX.VideoStreamInfo CurrentVideoStream
        {
            get
            {
                // Also read across the ABI on every access, like the media source property of the
                // same name.
                return ABI.FFmpegInteropX.IFrameGrabberMethods.get_CurrentVideoStream(_objRef_global__FFmpegInteropX_IFrameGrabber);
            }
        }
        public global::System.TimeSpan Duration
        {
            get
            {
                // Read from the native object on each access.
                return ABI.FFmpegInteropX.IFrameGrabberMethods.get_Duration(_objRef_global__FFmpegInteropX_IFrameGrabber);
            }
        }
    }
}
#pragma warning restore
namespace FFmpegInteropX
{
    /// <summary>
    /// Unlike the other two wrappers, this one can be created with new and exposes no Dispose.
    /// </summary>
    [ABI.FFmpegInteropX.MediaSourceConfigRcwFactory]
    [WindowsRuntimeType("FFmpegInteropX")]
    [WindowsRuntimeHelperType(typeof(ABI.FFmpegInteropX.MediaSourceConfig))]
    [ProjectedRuntimeClass(typeof(global::FFmpegInteropX.IMediaSourceConfig))]
    public sealed class MediaSourceConfig : global::System.IEquatable<MediaSourceConfig>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private readonly global::WinRT.IObjectReference _inner;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr; 

        private global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_IMediaSourceConfig => _inner;

        private static volatile global::WinRT.IObjectReference ___objRef_global__FFmpegInteropX_MediaSourceConfig;
        /// <summary>
        /// Fetched without an interface ID, so the plain activation factory is cached. Like the
        /// others, it is fetched again outside the COM context it came from.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__FFmpegInteropX_MediaSourceConfig => ___objRef_global__FFmpegInteropX_MediaSourceConfig is { } objRef && objRef.IsInCurrentContext ? objRef : ___objRef_global__FFmpegInteropX_MediaSourceConfig = global::WinRT.ActivationFactory.Get("FFmpegInteropX.MediaSourceConfig");


        /// <summary>
        /// Created lazily with the same CompareExchange pattern as the other wrappers.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        public MediaSourceConfig()
        {
            // Activates a new native instance through the factory and asks for IMediaSourceConfig,
            // so _inner is already the primary interface.
            _inner = ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(_objRef_global__FFmpegInteropX_MediaSourceConfig, ABI.FFmpegInteropX.IMediaSourceConfigMethods.IID);
            // This call must follow the assignment above, since ThisPtr reads _inner. It registers
            // this wrapper against the new native pointer.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer maps to null; other pointers go through MarshalInspectable to obtain a
        /// wrapper.
        /// </summary>
        public static MediaSourceConfig FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::FFmpegInteropX.MediaSourceConfig>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native object instead of activating one, casting it to
        /// IMediaSourceConfig.
        /// </summary>
        internal MediaSourceConfig(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.FFmpegInteropX.IMediaSourceConfigMethods.IID);
        /// <summary>
        /// Uses the same pointer-based equality as the other wrappers.
        /// </summary>
        public static bool operator ==(MediaSourceConfig x, MediaSourceConfig y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(MediaSourceConfig x, MediaSourceConfig y) => !(x == y);
        public bool Equals(MediaSourceConfig other) => this == other;
        public override bool Equals(object obj) => obj is MediaSourceConfig other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode(); 
        
             
        
        bool IsOverridableInterface(in global::System.Guid iid) =>
            false;
        /// <summary>
        /// IInspectable falls through to default handling; other IDs are forwarded to the native
        /// object.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            IsOverridableInterface(iid);
            if (global::WinRT.Interop.IID.IID_IInspectable == iid)
            { return CustomQueryInterfaceResult.NotHandled; }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            { return CustomQueryInterfaceResult.Handled; }

            return CustomQueryInterfaceResult.NotHandled;
        }

             
        // Raw TypeName: FFmpegInteropX.IMediaSourceConfig
        
   
        public global::FFmpegInteropX.VideoConfig Video
        {
            get
            {
                // Returns the video settings through the ABI on each read; the property has no
                // setter here.
                return ABI.FFmpegInteropX.IMediaSourceConfigMethods.get_Video(_objRef_global__FFmpegInteropX_IMediaSourceConfig);
            }
        }
    }
}
#pragma warning restore
