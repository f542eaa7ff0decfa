using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;
using Prinonix.Win32.Native.Structs;

namespace Prinonix.Win32.Native.Interfaces.MediaFoundation;

/// <summary>
/// Creates source reader or sink writer objects from a specified data stream.
/// </summary>
/// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nn-mfreadwrite-imfreadwriteclassfactory"/></para>
[GeneratedComInterface]
[Guid("e7fe2e12-661c-40da-92f9-4f002ab67627")]
[SupportedOSPlatform("windows6.0.6001")]
public partial interface IMFReadWriteClassFactory
{
    /// <summary>
    /// Creates the source reader or sink writer from a URL.
    /// </summary>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfreadwriteclassfactory-createinstancefromurl"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult CreateInstanceFromURL();

    /// <summary>
    /// Creates the source reader from a byte stream.
    /// </summary>
    /// <returns>If the method succeeds, it returns <see cref="HResult.Ok"/>. Otherwise, it returns an HRESULT error code.</returns>
    /// <para><see href="https://learn.microsoft.com/en-us/windows/win32/api/mfreadwrite/nf-mfreadwrite-imfreadwriteclassfactory-createinstancefromobject"/></para>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult CreateInstanceFromObject();
}
