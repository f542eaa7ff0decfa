/*
 * Sets up marshaling for WinRT async operations that produce a VideoFrame, FrameGrabber or
 * FFmpegMediaSource, and gives native code an entry point for their completion handlers. Each
 * class runs its Init once, through the static Initialized property, and EnsureInitialized is how
 * callers trigger that run. The IAsyncOperation classes pass function pointers to InitRcwHelper.
 * The completion-handler classes initialize the matching IAsyncOperation class, convert the native
 * async-info pointer and forward the call. Native callers get an HRESULT back rather than an
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinRT.GenericTypeInstantiations
{
    // ABI.Windows.Foundation.IAsyncOperation`1<VideoFrame>
    internal static partial class Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_VideoFrame
    {
        /// <summary>
        /// Reading Initialized forces the type's static initializer to run, so Init runs at most
        /// once however many callers race here, and the result is always true.
        /// </summary>
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // Hands the addresses of this class's put_Completed, get_Completed and GetResults to
            // the generic helper for IAsyncOperation<VideoFrame>, with IntPtr as the ABI form of
            // the result.
            ABI.Windows.Foundation.IAsyncOperationMethods<global::FFmpegInteropX.VideoFrame, IntPtr>.InitRcwHelper(
                &put_Completed, &get_Completed, &GetResults);

            return true;
        }

        /// <summary>
        /// Evaluated during type initialization; if Init throws, every later EnsureInitialized call
        /// throws TypeInitializationException instead of retrying.
        /// </summary>
        private static bool Initialized { get; } = Init();
    }
};
namespace WinRT.GenericTypeInstantiations
{
    // ABI.Windows.Foundation.IAsyncOperation`1<FrameGrabber>
    internal static partial class Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_FrameGrabber
    {
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            // Same registration as above, for operations whose result is a FrameGrabber.
            ABI.Windows.Foundation.IAsyncOperationMethods<global::FFmpegInteropX.FrameGrabber, IntPtr>.InitRcwHelper(
                &put_Completed, &get_Completed, &GetResults);

            return true;
        }

        private static bool Initialized { get; } = Init();
    }
};
namespace WinRT.GenericTypeInstantiations
{
    // ABI.Windows.Foundation.IAsyncOperation`1<FFmpegMediaSource>
    internal static partial class Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_FFmpegMediaSource
    {
        public static bool EnsureInitialized() => Initialized;

        private static unsafe bool Init()
        {
            ABI.Windows.Foundation.IAsyncOperationMethods<global::FFmpegInteropX.FFmpegMediaSource, IntPtr>.InitRcwHelper(
                &put_Completed, &get_Completed, &GetResults);

            return true;
        }

        private static bool Initialized { get; } = Init();
    }
};
namespace WinRT.GenericTypeInstantiations
{
    // ABI.Windows.Foundation.AsyncOperationCompletedHandler`1<VideoFrame>
    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_VideoFrame
    {
        public static bool EnsureInitialized() => Initialized;

        /// <summary>
        /// UnmanagedCallersOnly with stdcall means this is reached only through a native function
        /// pointer, never called directly from managed code, and no exception may escape it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvStdcall) })]
        private static global::System.Int32 Do_Abi_Invoke(IntPtr thisPtr, IntPtr asyncInfo, global::Windows.Foundation.AsyncStatus asyncStatus)
        {
            // Runs first so the IAsyncOperation<VideoFrame> helpers are registered before
            // asyncInfo is wrapped as that interface below.
            Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_VideoFrame.EnsureInitialized();
            try
            {
                ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::FFmpegInteropX.VideoFrame, IntPtr>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.VideoFrame>>.FromAbi(asyncInfo), asyncStatus);
            }
            catch (Exception __exception__)
            {
                // Records the exception as the thread's error info, then returns its HRESULT,
                // because throwing across the native boundary is not allowed.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK: the handler ran without throwing.
            return 0;
        }

        private static bool Initialized { get; } = Init();
    }
};
namespace WinRT.GenericTypeInstantiations
{
    // ABI.Windows.Foundation.AsyncOperationCompletedHandler`1<FFmpegInteropX.FFmpegMediaSource>
    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_FFmpegMediaSource
    {
        public static bool EnsureInitialized() => Initialized;

        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvStdcall) })]
        private static global::System.Int32 Do_Abi_Invoke(IntPtr thisPtr, IntPtr asyncInfo, global::Windows.Foundation.AsyncStatus asyncStatus)
        {
            // Same ordering rule as the VideoFrame handler: the matching IAsyncOperation class is
            // initialized before its pointer is converted.
            Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_FFmpegMediaSource.EnsureInitialized();
            try
            {
                ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::FFmpegInteropX.FFmpegMediaSource, IntPtr>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FFmpegMediaSource>>.FromAbi(asyncInfo), asyncStatus);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static bool Initialized { get; } = Init();
    }
};
namespace WinRT.GenericTypeInstantiations
{
    // ABI.Windows.Foundation.AsyncOperationCompletedHandler`1<FrameGrabber>
    internal static partial class Windows_Foundation_AsyncOperationCompletedHandler_1_FFmpegInteropX_FrameGrabber
    {
        public static bool EnsureInitialized() => Initialized;

        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(CallConvStdcall) })]
        private static global::System.Int32 Do_Abi_Invoke(IntPtr thisPtr, IntPtr asyncInfo, global::Windows.Foundation.AsyncStatus asyncStatus)
        {
            // Initializes the FrameGrabber operation helpers before the native asyncInfo pointer
            // becomes a managed IAsyncOperation<FrameGrabber>.
            Windows_Foundation_IAsyncOperation_1_FFmpegInteropX_FrameGrabber.EnsureInitialized();
            try
            {
                ABI.Windows.Foundation.AsyncOperationCompletedHandlerMethods<global::FFmpegInteropX.FrameGrabber, IntPtr>.Abi_Invoke(thisPtr, MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::FFmpegInteropX.FrameGrabber>>.FromAbi(asyncInfo), asyncStatus);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Any failure has already returned its HRESULT from the catch block, so reaching this
            // line means success.
            return 0;
        }

        private static bool Initialized { get; } = Init();
    }
};
