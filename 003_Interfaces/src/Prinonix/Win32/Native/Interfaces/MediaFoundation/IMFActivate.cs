/*
 * Adds three activation calls after IUnknown's three slots and IMFAttributes' thirty, so they take
 * slots 33 to 35; each hands back its HRESULT unthrown.
 */
namespace Prinonix.Win32.Native.Interfaces.MediaFoundation;

[GeneratedComInterface]
[Guid("7fee9e9a-4a89-47a6-899c-b6a53a70fb67")]
public partial interface IMFActivate : IMFAttributes
{
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult ActivateObject(in Guid riid, out nint ppv);

    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult ShutdownObject();

    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult DetachObject();
}
