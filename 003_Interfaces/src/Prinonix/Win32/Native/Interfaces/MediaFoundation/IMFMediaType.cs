using System.Runtime.InteropServices.Marshalling;

using System.Runtime.InteropServices;

using System.Runtime.CompilerServices;

using System.Runtime.Versioning;

using Prinonix.Win32.Native.Structs;

namespace Prinonix.Win32.Native.Interfaces.MediaFoundation;

/// <summary>
/// Base interface for media types.
/// </summary>
/// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfobjects/nn-mfobjects-imfmediatype"/></para>
[GeneratedComInterface]
[Guid("44AE0FA8-EA31-4109-8D2E-4CAE4997C555")]
[SupportedOSPlatform("windows6.0.6001")]
public partial interface IMFMediaType : IMFAttributes
{
    /// <summary>
    /// PreserveSig keeps the HResult as the return value, so a failure comes back as a code to
    /// check rather than an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)] HResult GetMajorType(out Guid pguidMajorType);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)] HResult IsCompressedFormat([MarshalAs(UnmanagedType.Bool)] out bool pfCompressed);

    /// <summary>
    /// pdwFlags carries the comparison result bits; read them together with the returned HResult,
    /// not the HResult alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)] HResult IsEqual([MarshalUsing(typeof(ComInterfaceMarshaller<IMFMediaType>))] IMFMediaType pIMediaType, out uint pdwFlags);

    /// <summary>
    /// Declared without parameters, so this slot only keeps later vtable entries at their
    /// positions.
    /// Vtable slots follow declaration order after the inherited IMFAttributes methods, so
    /// reordering these breaks native calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)] HResult GetRepresentation();

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)] HResult FreeRepresentation();
}
