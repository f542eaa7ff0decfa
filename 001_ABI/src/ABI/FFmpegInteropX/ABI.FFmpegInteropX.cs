using System;

namespace ABI.FFmpegInteropX
{
    using WinRT = global::WinRT;
#pragma warning disable CA2257
#if EMBED
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal
#else
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public
#endif
    struct FFmpegMediaSource
    {
        public static unsafe WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.FFmpegMediaSource obj) => obj is not null ? WinRT.MarshalInspectable<global::FFmpegInteropX.FFmpegMediaSource>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IFFmpegMediaSourceMethods.IID, /* true */ true ) : null;

        public static unsafe WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.FFmpegMediaSource obj) => WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IFFmpegMediaSourceMethods.IID, /* true */ true );

        public static unsafe IntPtr GetAbi(WinRT.IObjectReference value) => value is not null ? WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::FFmpegInteropX.FFmpegMediaSource FromAbi(IntPtr thisPtr) => global::FFmpegInteropX.FFmpegMediaSource.FromAbi(thisPtr);

        public static IntPtr FromManaged(global::FFmpegInteropX.FFmpegMediaSource obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.FFmpegMediaSource[] array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.GetAbiArray(box);

        public static unsafe global::FFmpegInteropX.FFmpegMediaSource[] FromAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::FFmpegInteropX.FFmpegMediaSource[] array, object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.FFmpegMediaSource[] array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.MarshalerArray array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FFmpegMediaSource>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class FFmpegMediaSourceRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::FFmpegInteropX.FFmpegMediaSource(inspectable.ObjRef);
    }

}
namespace ABI.FFmpegInteropX
{
    using WinRT = global::WinRT;
#pragma warning disable CA2257
#if EMBED
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal
#else
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public
#endif
    struct FrameGrabber
    {
        public static unsafe WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.FrameGrabber obj) => obj is not null ? WinRT.MarshalInspectable<global::FFmpegInteropX.FrameGrabber>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IFrameGrabberMethods.IID, /* true */ true ) : null;

        public static unsafe WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.FrameGrabber obj) => WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IFrameGrabberMethods.IID, /* true */ true );

        public static unsafe IntPtr GetAbi(WinRT.IObjectReference value) => value is not null ? WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::FFmpegInteropX.FrameGrabber FromAbi(IntPtr thisPtr) => global::FFmpegInteropX.FrameGrabber.FromAbi(thisPtr);

        public static IntPtr FromManaged(global::FFmpegInteropX.FrameGrabber obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.FrameGrabber[] array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.GetAbiArray(box);

        public static unsafe global::FFmpegInteropX.FrameGrabber[] FromAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::FFmpegInteropX.FrameGrabber[] array, object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.FrameGrabber[] array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.MarshalerArray array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.FrameGrabber>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class FrameGrabberRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::FFmpegInteropX.FrameGrabber(inspectable.ObjRef);
    }

}
namespace ABI.FFmpegInteropX
{
    using WinRT = global::WinRT;
#pragma warning disable CA2257
#if EMBED
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal
#else
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public
#endif
    struct MediaSourceConfig
    {
        public static unsafe WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.MediaSourceConfig obj) => obj is not null ? WinRT.MarshalInspectable<global::FFmpegInteropX.MediaSourceConfig>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IMediaSourceConfigMethods.IID, /* true */ true ) : null;

        public static unsafe WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.MediaSourceConfig obj) => WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IMediaSourceConfigMethods.IID, /* true */ true );

        public static unsafe IntPtr GetAbi(WinRT.IObjectReference value) => value is not null ? WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::FFmpegInteropX.MediaSourceConfig FromAbi(IntPtr thisPtr) => global::FFmpegInteropX.MediaSourceConfig.FromAbi(thisPtr);

        public static IntPtr FromManaged(global::FFmpegInteropX.MediaSourceConfig obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.MediaSourceConfig[] array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.GetAbiArray(box);

        public static unsafe global::FFmpegInteropX.MediaSourceConfig[] FromAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::FFmpegInteropX.MediaSourceConfig[] array, object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.MediaSourceConfig[] array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.MarshalerArray array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.MediaSourceConfig>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class MediaSourceConfigRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::FFmpegInteropX.MediaSourceConfig(inspectable.ObjRef);
    }

}
namespace ABI.FFmpegInteropX
{
    using WinRT = global::WinRT;
#pragma warning disable CA2257
#if EMBED
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal
#else
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public
#endif
    struct VideoConfig
    {
        public static unsafe WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.VideoConfig obj) => obj is not null ? WinRT.MarshalInspectable<global::FFmpegInteropX.VideoConfig>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IVideoConfigMethods.IID, /* true */ true ) : null;

        public static unsafe WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.VideoConfig obj) => WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IVideoConfigMethods.IID, /* true */ true );

        public static unsafe IntPtr GetAbi(WinRT.IObjectReference value) => value is not null ? WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::FFmpegInteropX.VideoConfig FromAbi(IntPtr thisPtr) => global::FFmpegInteropX.VideoConfig.FromAbi(thisPtr);

        public static IntPtr FromManaged(global::FFmpegInteropX.VideoConfig obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoConfig>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.VideoConfig[] array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoConfig>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoConfig>.GetAbiArray(box);

        public static unsafe global::FFmpegInteropX.VideoConfig[] FromAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoConfig>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::FFmpegInteropX.VideoConfig[] array, object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoConfig>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.VideoConfig[] array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoConfig>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoConfig>.MarshalerArray array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoConfig>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class VideoConfigRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::FFmpegInteropX.VideoConfig(inspectable.ObjRef);
    }

}
namespace ABI.FFmpegInteropX
{
    using WinRT = global::WinRT;
#pragma warning disable CA2257
#if EMBED
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal
#else
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public
#endif
    struct VideoFrame
    {
        public static unsafe WinRT.IObjectReference CreateMarshaler(global::FFmpegInteropX.VideoFrame obj) => obj is not null ? WinRT.MarshalInspectable<global::FFmpegInteropX.VideoFrame>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, IVideoFrameMethods.IID, /* true */ true ) : null;

        public static unsafe WinRT.ObjectReferenceValue CreateMarshaler2(global::FFmpegInteropX.VideoFrame obj) => WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, IVideoFrameMethods.IID, /* true */ true );

        public static unsafe IntPtr GetAbi(WinRT.IObjectReference value) => value is not null ? WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        public static unsafe global::FFmpegInteropX.VideoFrame FromAbi(IntPtr thisPtr) => global::FFmpegInteropX.VideoFrame.FromAbi(thisPtr);

        public static IntPtr FromManaged(global::FFmpegInteropX.VideoFrame obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        public static unsafe WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.MarshalerArray CreateMarshalerArray(global::FFmpegInteropX.VideoFrame[] array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.GetAbiArray(box);

        public static unsafe global::FFmpegInteropX.VideoFrame[] FromAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.FromAbiArray(box, FromAbi);

        public static unsafe void CopyAbiArray(global::FFmpegInteropX.VideoFrame[] array, object box) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.CopyAbiArray(array, box, FromAbi);

        public static unsafe (int length, IntPtr data) FromManagedArray(global::FFmpegInteropX.VideoFrame[] array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.MarshalerArray array) => WinRT.MarshalInterfaceHelper<global::FFmpegInteropX.VideoFrame>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class VideoFrameRcwFactoryAttribute : global::WinRT.WinRTImplementationTypeRcwFactoryAttribute
    {
        public override object CreateInstance(global::WinRT.IInspectable inspectable) => new global::FFmpegInteropX.VideoFrame(inspectable.ObjRef);
    }

}
