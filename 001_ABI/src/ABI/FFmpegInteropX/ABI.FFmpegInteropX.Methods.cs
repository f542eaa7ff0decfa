// The ABI helpers the projected classes call: each invokes the component's vtable slot
// (FFmpegInteropX 2.0.0's IDL order: IUnknown 0-2, IInspectable 3-5, members from 6) with
// C#/WinRT 2.x marshalling.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable
namespace ABI.FFmpegInteropX
{
    using WinRT = global::WinRT;

    public static class IFFmpegMediaSourceStaticsMethods
    {
        /// <summary>
        /// Interface ID of the statics interface. A call through the wrong vtable layout would go
        /// unchecked, since every helper below indexes slots blindly.
        /// </summary>
        public static Guid IID { get; } = new("ea576329-f078-5e72-9477-4ab1f81757ed");

        /// <summary>
        /// Marshals the stream and config to native pointers, calls slot 6 with them and windowId,
        /// and wraps the returned pointer as an IAsyncOperation whose result is an
        /// FFmpegMediaSource.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromStreamAsync(WinRT.IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream, global::FFmpegInteropX.MediaSourceConfig config, ulong windowId)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            // Marshaler and result variables start as default so the finally block can run whether
            // the call fails early, fails on its HRESULT or succeeds.
            WinRT.ObjectReferenceValue __stream = default;
            WinRT.ObjectReferenceValue __config = default;
            IntPtr __retval = default;
            try
            {
                // CreateMarshaler2 is given the IRandomAccessStream IID, so the native side
                // receives a pointer for that exact interface and not just any interface the
                // stream object implements.
                __stream = WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.CreateMarshaler2(stream, global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.IID);
                __config = global::ABI.FFmpegInteropX.MediaSourceConfig.CreateMarshaler2(config);
                // The first pointer at ThisPtr is the vtable, and [6] is the first member slot
                // after IUnknown's and IInspectable's. A failing HRESULT throws here, so __retval
                // is never wrapped on failure.
                WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, ulong, IntPtr*, int>**)ThisPtr)[6](ThisPtr, WinRT.MarshalInspectable<object>.GetAbi(__stream), WinRT.MarshalInspectable<object>.GetAbi(__config), windowId, &__retval));
                // Only the raw ThisPtr was passed to native code, so this keeps _obj, and the
                // native object it owns, from being collected before the call returns.
                GC.KeepAlive(_obj);
                // Runs the setup of the IAsyncOperation instantiation class before the pointer is
                // wrapped. Its put_Completed, get_Completed and GetResults helpers for this result
                // type live in the GenericTypeInstantiations partial class.
                global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_FFmpegMediaSource.EnsureInitialized();
                // The finally block still runs after this value is computed and releases the
                // reference that came back in __retval. The returned wrapper stays usable after
                // that.
                return WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the marshaled stream, the marshaled config and the out-parameter
                // reference, in that order, on success and on a thrown HRESULT alike.
                WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.DisposeMarshaler(__stream);
                WinRT.MarshalInspectable<object>.DisposeMarshaler(__config);
                WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource>>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Differs from CreateFromFileAsync only in the slot number, so exchanging 7 and 8 would
        /// call the other native method with no error.
        /// </summary>
        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromUriAsync(WinRT.IObjectReference _obj, string uri, global::FFmpegInteropX.MediaSourceConfig config, ulong windowId)
            => CreateFromStringAsync(_obj, 7, uri, config, windowId);

        public static global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromFileAsync(WinRT.IObjectReference _obj, string fileName, global::FFmpegInteropX.MediaSourceConfig config, ulong windowId)
            => CreateFromStringAsync(_obj, 8, fileName, config, windowId);

        // CreateFromUriAsync (slot 7) and CreateFromFileAsync (slot 8) share one signature.
        private static unsafe global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource> CreateFromStringAsync(WinRT.IObjectReference _obj, int slot, string value, global::FFmpegInteropX.MediaSourceConfig config, ulong windowId)
        {
            // Same shape as CreateFromStreamAsync, except that the string crosses as a pinned
            // string reference rather than as a marshaled object.
            IntPtr ThisPtr = _obj.ThisPtr;
            WinRT.ObjectReferenceValue __config = default;
            IntPtr __retval = default;
            try
            {
                // Pinnable builds a string reference over the managed characters. The native call
                // must happen while the fixed statement below keeps those characters from moving.
                WinRT.MarshalString.Pinnable __value = new(value);
                // ___value is not read; the fixed statement exists only to pin __value for the
                // lifetime of the native call.
                fixed (void* ___value = __value)
                {
                    // The config is marshaled inside the fixed scope. If it throws, the finally
                    // block disposes the still-default __retval and any marshaler already created.
                    __config = global::ABI.FFmpegInteropX.MediaSourceConfig.CreateMarshaler2(config);
                    // The caller's slot picks the native method. Second argument is the string
                    // reference, then the config pointer, windowId and the out pointer, matching
                    // slot 6's layout apart from the string.
                    WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr, ulong, IntPtr*, int>**)ThisPtr)[slot](ThisPtr, WinRT.MarshalString.GetAbi(ref __value), WinRT.MarshalInspectable<object>.GetAbi(__config), windowId, &__retval));
                    GC.KeepAlive(_obj);
                    global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_FFmpegMediaSource.EnsureInitialized();
                    // Returning from inside fixed unpins the string only after the native call and
                    // the wrapping have finished.
                    return WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource>>.FromAbi(__retval);
                }
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeMarshaler(__config);
                WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource>>.DisposeAbi(__retval);
            }
        }
    }

    public static class IFFmpegMediaSourceMethods
    {
        /// <summary>
        /// Must stay equal to the Guid attribute on IFFmpegMediaSource in the interfaces file,
        /// which names the same interface.
        /// </summary>
        public static Guid IID { get; } = new("dde88410-f41b-5c11-af20-cfbb1377af25");

        /// <summary>
        /// Slot 22 takes the player's native pointer and returns an IAsyncAction. Unlike the
        /// IAsyncOperation results, it needs no EnsureInitialized call before FromAbi.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction OpenWithMediaPlayerAsync(WinRT.IObjectReference _obj, global::Windows.Media.Playback.MediaPlayer mediaPlayer)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            WinRT.ObjectReferenceValue __mediaPlayer = default;
            IntPtr __retval = default;
            try
            {
                // MediaPlayer is a runtime class, so its own ABI type creates the marshaler rather
                // than MarshalInterface with an IID.
                __mediaPlayer = global::ABI.Windows.Media.Playback.MediaPlayer.CreateMarshaler2(mediaPlayer);
                WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>**)ThisPtr)[22](ThisPtr, WinRT.MarshalInspectable<object>.GetAbi(__mediaPlayer), &__retval));
                GC.KeepAlive(_obj);
                return WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeMarshaler(__mediaPlayer);
                WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Getter at slot 29 with only an out pointer; the wrapper comes from VideoStreamInfo's ABI
        /// type and the raw reference is released in finally.
        /// </summary>
        public static unsafe global::FFmpegInteropX.VideoStreamInfo get_CurrentVideoStream(WinRT.IObjectReference _obj)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            IntPtr __retval = default;
            try
            {
                WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>**)ThisPtr)[29](ThisPtr, &__retval));
                GC.KeepAlive(_obj);
                return global::ABI.FFmpegInteropX.VideoStreamInfo.FromAbi(__retval);
            }
            finally
            {
                global::ABI.FFmpegInteropX.VideoStreamInfo.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Same getter pattern at slot 37, wrapping the pointer as a MediaPlaybackItem.
        /// </summary>
        public static unsafe global::Windows.Media.Playback.MediaPlaybackItem get_PlaybackItem(WinRT.IObjectReference _obj)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            IntPtr __retval = default;
            try
            {
                WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>**)ThisPtr)[37](ThisPtr, &__retval));
                GC.KeepAlive(_obj);
                return global::ABI.Windows.Media.Playback.MediaPlaybackItem.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Windows.Media.Playback.MediaPlaybackItem.DisposeAbi(__retval);
            }
        }
    }

    public static class IFrameGrabberStaticsMethods
    {
        public static Guid IID { get; } = new("1e6e6c60-ef64-5b80-8e1f-be35c9e8282a");

        /// <summary>
        /// Pins fileName for slot 8 of the statics vtable and wraps the result as an
        /// IAsyncOperation with a FrameGrabber result, after initializing that instantiation.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FrameGrabber> CreateFromFileAsync(WinRT.IObjectReference _obj, string fileName)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            IntPtr __retval = default;
            try
            {
                WinRT.MarshalString.Pinnable __fileName = new(fileName);
                fixed (void* ___fileName = __fileName)
                {
                    WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>**)ThisPtr)[8](ThisPtr, WinRT.MarshalString.GetAbi(ref __fileName), &__retval));
                    GC.KeepAlive(_obj);
                    global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_FrameGrabber.EnsureInitialized();
                    return WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FrameGrabber>>.FromAbi(__retval);
                }
            }
            finally
            {
                WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FrameGrabber>>.DisposeAbi(__retval);
            }
        }
    }

    public static class IFrameGrabberMethods
    {
        public static Guid IID { get; } = new("4c5e9d58-52a0-5728-8f15-cfb20024788c");

        /// <summary>
        /// TimeSpan crosses as a value in the ABI struct, so nothing needs releasing and no
        /// try/finally is used.
        /// </summary>
        public static unsafe global::System.TimeSpan get_Duration(WinRT.IObjectReference _obj)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            global::ABI.System.TimeSpan __retval = default;
            WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, global::ABI.System.TimeSpan*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            // Converts the Windows.Foundation TimeSpan, counted in 100-nanosecond ticks, to
            // System.TimeSpan; 10,000,000 ticks become one second.
            return global::ABI.System.TimeSpan.FromAbi(__retval);
        }

        /// <summary>
        /// Same getter name as on IFFmpegMediaSourceMethods but slot 11, because each interface has
        /// its own vtable.
        /// </summary>
        public static unsafe global::FFmpegInteropX.VideoStreamInfo get_CurrentVideoStream(WinRT.IObjectReference _obj)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            IntPtr __retval = default;
            try
            {
                WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                GC.KeepAlive(_obj);
                return global::ABI.FFmpegInteropX.VideoStreamInfo.FromAbi(__retval);
            }
            finally
            {
                global::ABI.FFmpegInteropX.VideoStreamInfo.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.VideoFrame> ExtractVideoFrameAsync(WinRT.IObjectReference _obj, global::System.TimeSpan position, bool exactSeek)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            IntPtr __retval = default;
            try
            {
                // Slot 15 takes the position as an ABI TimeSpan and exactSeek as one byte, 1 for
                // true and 0 for false, before the out pointer.
                WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, global::ABI.System.TimeSpan, byte, IntPtr*, int>**)ThisPtr)[15](ThisPtr, global::ABI.System.TimeSpan.FromManaged(position), (byte)(exactSeek ? 1 : 0), &__retval));
                GC.KeepAlive(_obj);
                global::WinRT.GenericTypeInstantiations.Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_VideoFrame.EnsureInitialized();
                return WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.VideoFrame>>.FromAbi(__retval);
            }
            finally
            {
                WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.VideoFrame>>.DisposeAbi(__retval);
            }
        }
    }

    public static class IMediaSourceConfigMethods
    {
        public static Guid IID { get; } = new("bea4be6c-c286-5bb3-af84-f6d89534632f");

        public static unsafe global::FFmpegInteropX.VideoConfig get_Video(WinRT.IObjectReference _obj)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            IntPtr __retval = default;
            try
            {
                // Slot 14 returns the VideoConfig whose setters IVideoConfigMethods wraps.
                WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>**)ThisPtr)[14](ThisPtr, &__retval));
                GC.KeepAlive(_obj);
                return global::ABI.FFmpegInteropX.VideoConfig.FromAbi(__retval);
            }
            finally
            {
                global::ABI.FFmpegInteropX.VideoConfig.DisposeAbi(__retval);
            }
        }
    }

    public static class IVideoConfigMethods
    {
        public static Guid IID { get; } = new("7bbfcbad-b350-5287-a8d6-327bf7632037");

        public static unsafe void set_VideoDecoderMode(WinRT.IObjectReference _obj, global::FFmpegInteropX.VideoDecoderMode value)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            // The enum is passed by value, so its underlying type fixes the argument's width at
            // slot 7.
            WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, global::FFmpegInteropX.VideoDecoderMode, int>**)ThisPtr)[7](ThisPtr, value));
            GC.KeepAlive(_obj);
        }

        /// <summary>
        /// Each of these three setters differs only in the slot it hands to SetBoolean: 21, 23 and
        /// 25.
        /// </summary>
        public static void set_VideoOutputAllow10bit(WinRT.IObjectReference _obj, bool value) => SetBoolean(_obj, 21, value);

        public static void set_VideoOutputAllowBgra8(WinRT.IObjectReference _obj, bool value) => SetBoolean(_obj, 23, value);

        public static void set_VideoOutputAllowNv12(WinRT.IObjectReference _obj, bool value) => SetBoolean(_obj, 25, value);

        public static unsafe void set_MaxDecoderThreads(WinRT.IObjectReference _obj, uint value)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            // MaxDecoderThreads goes to slot 27 as an unsigned 32-bit value; 0 is passed through
            // unchanged.
            WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, uint, int>**)ThisPtr)[27](ThisPtr, value));
            GC.KeepAlive(_obj);
        }

        // The three output-format setters share one signature; bool crosses as a byte.
        private static unsafe void SetBoolean(WinRT.IObjectReference _obj, int slot, bool value)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            // true crosses as byte 1 and false as byte 0, which is the one-byte WinRT boolean.
            WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, byte, int>**)ThisPtr)[slot](ThisPtr, (byte)(value ? 1 : 0)));
            GC.KeepAlive(_obj);
        }
    }

    public static class IVideoFrameMethods
    {
        public static Guid IID { get; } = new("84852ffc-7cc8-5412-953c-358200cb7166");

        /// <summary>
        /// Marshals the target stream with the IRandomAccessStream IID, calls slot 11 and wraps the
        /// returned IAsyncAction. The stream marshaler is released even if the call throws.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncAction EncodeAsBmpAsync(WinRT.IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStream stream)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            WinRT.ObjectReferenceValue __stream = default;
            IntPtr __retval = default;
            try
            {
                __stream = WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.CreateMarshaler2(stream, global::ABI.Windows.Storage.Streams.IRandomAccessStreamMethods.IID);
                WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, IntPtr*, int>**)ThisPtr)[11](ThisPtr, WinRT.MarshalInspectable<object>.GetAbi(__stream), &__retval));
                GC.KeepAlive(_obj);
                return WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.FromAbi(__retval);
            }
            finally
            {
                WinRT.MarshalInterface<global::Windows.Storage.Streams.IRandomAccessStream>.DisposeMarshaler(__stream);
                WinRT.MarshalInterface<global::Windows.Foundation.IAsyncAction>.DisposeAbi(__retval);
            }
        }
    }

    public static class IVideoStreamInfoMethods
    {
        public static Guid IID { get; } = new("3dcea2de-66e7-585d-b9c9-6b31abfa4a52");

        /// <summary>
        /// PixelWidth and PixelHeight read slots 6 and 7 through GetInt32.
        /// </summary>
        public static int get_PixelWidth(WinRT.IObjectReference _obj) => GetInt32(_obj, 6);

        public static int get_PixelHeight(WinRT.IObjectReference _obj) => GetInt32(_obj, 7);

        public static unsafe double get_FramesPerSecond(WinRT.IObjectReference _obj)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            double __retval = default;
            // FramesPerSecond is returned directly as a double from slot 10; no conversion
            // applies.
            WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, double*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }

        /// <summary>
        /// Reads a 32-bit value from the given slot. Value results hold no reference, so there is
        /// nothing to release; a failing HRESULT throws before the default 0 could be returned.
        /// </summary>
        private static unsafe int GetInt32(WinRT.IObjectReference _obj, int slot)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            int __retval = default;
            WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, int*, int>**)ThisPtr)[slot](ThisPtr, &__retval));
            GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
#pragma warning restore
