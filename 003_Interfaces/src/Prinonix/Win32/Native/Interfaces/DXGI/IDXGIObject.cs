/*
 * Declares the base DXGI object's four members in vtable order; PreserveSig hands each raw HRESULT
 * back as an HResult instead of throwing it.
 */
namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("aec22fb8-76f3-4639-9be0-28eb43a67a2e")]
public partial interface IDXGIObject
{
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult SetPrivateData(in Guid Name, uint DataSize, nint pData);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult SetPrivateDataInterface(in Guid Name, nint pUnknown);

    /// <summary>
    /// pDataSize is in and out: the caller passes its buffer size and gets the size of the stored
    /// data back.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult GetPrivateData(in Guid Name, ref uint pDataSize, nint pData);

    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult GetParent(in Guid riid, out nint ppParent);
}
