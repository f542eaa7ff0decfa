/*
 * Declares IDXGIFactory1, adding adapter enumeration and the IsCurrent check to IDXGIFactory.
 */
namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("770aae78-f26f-4dba-a829-253c83d1b387")]
public unsafe partial interface IDXGIFactory1 : IDXGIFactory
{
    /// <summary>
    /// With PreserveSig the HRESULT is returned, so running past the last adapter shows up as a
    /// code, not an exception.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult EnumAdapters1(uint Adapter, out IDXGIAdapter1 ppAdapter);

    /// <summary>
    /// Returns a BOOL, not an HRESULT.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Bool)]
    bool IsCurrent();
}
