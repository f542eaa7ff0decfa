namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("25483823-cd46-4c7d-86ca-47aa95b837bd")]
public unsafe partial interface IDXGIFactory3 : IDXGIFactory2
{
    /// <summary>
    /// Returns the flags themselves, not an HRESULT.
    /// </summary>
    [PreserveSig]
    Enums.DXGI.DXGI_CREATE_FACTORY_FLAGS GetCreationFlags();
}
