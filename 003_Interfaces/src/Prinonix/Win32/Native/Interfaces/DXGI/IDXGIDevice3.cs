/*
 * COM binding that adds Trim; its native return is void, so PreserveSig stops any HRESULT check.
 */
namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("6007896c-3244-4afd-bf18-a6d3beda5023")]
public unsafe partial interface IDXGIDevice3 : IDXGIDevice2
{
    [PreserveSig]
    void Trim();
}
