/*
 * Converts the projected VideoStreamInfo class to and from raw Windows Runtime interface pointers,
 * either one object or a whole array at a time. The attribute gives the runtime a way to wrap an
 * incoming IInspectable. The struct's static helpers build marshalers tied to the IVideoStreamInfo
 * interface ID, read their ABI pointers, rebuild managed objects from pointers and release what
 * they built. Each Create... or FromManaged... result pairs with the matching Dispose... helper.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using WinRT;
using WinRT.Interop;

#pragma warning disable 
namespace ABI.FFmpegInteropX
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class VideoStreamInfoRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        /// <summary>
        /// Wraps the inspectable's existing object reference rather than activating a new native
        /// object.
        /// </summary>
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::FFmpegInteropX.VideoStreamInfo(inspectable.ObjRef);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct VideoStreamInfo
    {
        /// <summary>
        /// A null object yields a null reference, which GetAbi below turns into IntPtr.Zero.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.VideoStreamInfo obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::FFmpegInteropX.VideoStreamInfo>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IVideoStreamInfoMethods.IID, true) : null;

        /// <summary>
        /// Unlike CreateMarshaler, this does not short-circuit null; the value goes straight to
        /// MarshalInspectable.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.VideoStreamInfo obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IVideoStreamInfoMethods.IID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::FFmpegInteropX.VideoStreamInfo FromAbi(IntPtr thisPtr) => global::FFmpegInteropX.VideoStreamInfo.FromAbi(thisPtr);

        /// <summary>
        /// Detaching hands the pointer's reference to the caller, so the result must later go to
        /// DisposeAbi. A null object becomes IntPtr.Zero without creating a marshaler.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::FFmpegInteropX.VideoStreamInfo obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Each element is marshaled through CreateMarshaler2, and the result is released with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.VideoStreamInfo[] array) => global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.GetAbiArray(box);

        /// <summary>
        /// Each element pointer is turned back into a wrapper through FromAbi above.
        /// </summary>
        public static unsafe global::FFmpegInteropX.VideoStreamInfo[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::FFmpegInteropX.VideoStreamInfo[] array, object box) => global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.VideoStreamInfo[] array) => global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoStreamInfo>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

#pragma warning restore
