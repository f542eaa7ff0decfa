// The other halves of the GenericTypeInstantiations classes: IAsyncOperation`1's put_Completed
// (slot 6), get_Completed (7) and GetResults (8) for each result type, and each completed
// handler's CCW registration.
using System;
using System.Runtime.InteropServices;

namespace WinRT.GenericTypeInstantiations
{
    /// <summary>
    /// Holds the IAsyncOperation calls shared by all result types. Each per-type partial class
    /// below forwards here, adding only handler initialization and its own FromAbi.
    /// </summary>
    internal static class AsyncOperationAbi<TResult>
    {
        /// <summary>
        /// Marshals the completion handler and hands it to slot 6. The handler's instantiation must
        /// already be initialized, which the per-type callers ensure before calling.
        /// </summary>
        public static unsafe void put_Completed(IObjectReference _obj, global::Windows.Foundation.AsyncOperationCompletedHandler<TResult> handler)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            ObjectReferenceValue __handler = default;
            try
            {
                // Turns the managed delegate into a native pointer the operation can call back
                // through when it completes.
                __handler = ABI.Windows.Foundation.AsyncOperationCompletedHandler<TResult>.CreateMarshaler2(handler);
                ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>**)ThisPtr)[6](ThisPtr, MarshalInspectable<object>.GetAbi(__handler)));
                GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the marshaler's own reference once the native call has returned,
                // whether or not it succeeded.
                MarshalInspectable<object>.DisposeMarshaler(__handler);
            }
        }

        /// <summary>
        /// Reads slot 7 and wraps any handler pointer returned as a managed delegate, then releases
        /// the raw reference.
        /// </summary>
        public static unsafe global::Windows.Foundation.AsyncOperationCompletedHandler<TResult> get_Completed(IObjectReference _obj)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            IntPtr __retval = default;
            try
            {
                ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                GC.KeepAlive(_obj);
                return ABI.Windows.Foundation.AsyncOperationCompletedHandler<TResult>.FromAbi(__retval);
            }
            finally
            {
                ABI.Windows.Foundation.AsyncOperationCompletedHandler<TResult>.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// fromAbi is a function pointer to the result type's static FromAbi, letting one generic
        /// method wrap each result type. Only pointer-shaped results fit, since slot 8's out value
        /// is an IntPtr.
        /// </summary>
        public static unsafe TResult GetResults(IObjectReference _obj, delegate*<IntPtr, TResult> fromAbi)
        {
            IntPtr ThisPtr = _obj.ThisPtr;
            IntPtr __retval = default;
            try
            {
                ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                GC.KeepAlive(_obj);
                return fromAbi(__retval);
            }
            finally
            {
                // The result pointer's own reference is released here after fromAbi has produced
                // the wrapper, on success or on a thrown HRESULT.
                MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_VideoFrame
    {
        /// <summary>
        /// Initializes the completed-handler instantiation for VideoFrame before the handler is
        /// marshaled, so its native callback table exists when put_Completed needs it.
        /// </summary>
        private static void put_Completed(IObjectReference _obj, global::Windows.Foundation.AsyncOperationCompletedHandler<global::FFmpegInteropX.VideoFrame> handler)
        {
            Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_VideoFrame.EnsureInitialized();
            AsyncOperationAbi<global::FFmpegInteropX.VideoFrame>.put_Completed(_obj, handler);
        }

        private static global::Windows.Foundation.AsyncOperationCompletedHandler<global::FFmpegInteropX.VideoFrame> get_Completed(IObjectReference _obj)
        {
            Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_VideoFrame.EnsureInitialized();
            return AsyncOperationAbi<global::FFmpegInteropX.VideoFrame>.get_Completed(_obj);
        }

        /// <summary>
        /// Passes the address of VideoFrame's ABI FromAbi as the conversion for the slot 8 result.
        /// </summary>
        private static unsafe global::FFmpegInteropX.VideoFrame GetResults(IObjectReference _obj)
            => AsyncOperationAbi<global::FFmpegInteropX.VideoFrame>.GetResults(_obj, &global::ABI.FFmpegInteropX.VideoFrame.FromAbi);
    }

    internal static partial class Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_FrameGrabber
    {
        /// <summary>
        /// Same handler-first order as for VideoFrame, for FrameGrabber results.
        /// </summary>
        private static void put_Completed(IObjectReference _obj, global::Windows.Foundation.AsyncOperationCompletedHandler<global::FFmpegInteropX.FrameGrabber> handler)
        {
            Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_FrameGrabber.EnsureInitialized();
            AsyncOperationAbi<global::FFmpegInteropX.FrameGrabber>.put_Completed(_obj, handler);
        }

        private static global::Windows.Foundation.AsyncOperationCompletedHandler<global::FFmpegInteropX.FrameGrabber> get_Completed(IObjectReference _obj)
        {
            Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_FrameGrabber.EnsureInitialized();
            return AsyncOperationAbi<global::FFmpegInteropX.FrameGrabber>.get_Completed(_obj);
        }

        /// <summary>
        /// FrameGrabber's ABI FromAbi wraps the slot 8 result.
        /// </summary>
        private static unsafe global::FFmpegInteropX.FrameGrabber GetResults(IObjectReference _obj)
            => AsyncOperationAbi<global::FFmpegInteropX.FrameGrabber>.GetResults(_obj, &global::ABI.FFmpegInteropX.FrameGrabber.FromAbi);
    }

    internal static partial class Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_FFmpegMediaSource
    {
        /// <summary>
        /// Same handler-first order, for FFmpegMediaSource results.
        /// </summary>
        private static void put_Completed(IObjectReference _obj, global::Windows.Foundation.AsyncOperationCompletedHandler<global::FFmpegInteropX.FFmpegMediaSource> handler)
        {
            Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_FFmpegMediaSource.EnsureInitialized();
            AsyncOperationAbi<global::FFmpegInteropX.FFmpegMediaSource>.put_Completed(_obj, handler);
        }

        private static global::Windows.Foundation.AsyncOperationCompletedHandler<global::FFmpegInteropX.FFmpegMediaSource> get_Completed(IObjectReference _obj)
        {
            Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_FFmpegMediaSource.EnsureInitialized();
            return AsyncOperationAbi<global::FFmpegInteropX.FFmpegMediaSource>.get_Completed(_obj);
        }

        /// <summary>
        /// FFmpegMediaSource's ABI FromAbi wraps the result of CreateFromStreamAsync,
        /// CreateFromUriAsync and CreateFromFileAsync once complete.
        /// </summary>
        private static unsafe global::FFmpegInteropX.FFmpegMediaSource GetResults(IObjectReference _obj)
            => AsyncOperationAbi<global::FFmpegInteropX.FFmpegMediaSource>.GetResults(_obj, &global::ABI.FFmpegInteropX.FFmpegMediaSource.FromAbi);
    }

    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_VideoFrame
    {
        /// <summary>
        /// Registers the handler's native callable table with Do_Abi_Invoke as its Invoke entry.
        /// IntPtr is the ABI form of the VideoFrame result.
        /// </summary>
        private static unsafe bool Init()
            => ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::FFmpegInteropX.VideoFrame, IntPtr>.InitCcw(&Do_Abi_Invoke);
    }

    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_FFmpegMediaSource
    {
        /// <summary>
        /// Same registration for handlers whose result is an FFmpegMediaSource.
        /// </summary>
        private static unsafe bool Init()
            => ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::FFmpegInteropX.FFmpegMediaSource, IntPtr>.InitCcw(&Do_Abi_Invoke);
    }

    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_FrameGrabber
    {
        /// <summary>
        /// Same registration for handlers whose result is a FrameGrabber.
        /// </summary>
        private static unsafe bool Init()
            => ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::FFmpegInteropX.FrameGrabber, IntPtr>.InitCcw(&Do_Abi_Invoke);
    }
}
