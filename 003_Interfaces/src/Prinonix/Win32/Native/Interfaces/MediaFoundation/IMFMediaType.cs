using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;
using Prinonix.Win32.Native.Structs;

namespace Prinonix.Win32.Native.Interfaces.MediaFoundation;

/// <summary>
/// Base interface for media types.
/// </summary>
/// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfobjects/nn-mfobjects-imfmediatype"/></para>
[GeneratedComInterface]
[SupportedOSPlatform("windows6.0.6001")]
public partial interface IMFMediaType : IMFAttributes
{
    /// <summary>
    /// Vtable slots follow declaration order after the inherited IMFAttributes methods, so
    /// reordering these breaks native calls.
    /// </summary>
    [PreserveSig]
    HResult GetRepresentation();

    [PreserveSig]
    HResult FreeRepresentation();
}
