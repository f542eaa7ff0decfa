/*
 * COM binding that lets a DXGI child object return its parent device by IID.
 */
namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("3D3E0379-F9DE-4D58-BB6C-18D62992F1A6")]
public unsafe partial interface IDXGIDeviceSubObject : IDXGIObject
{
    void GetDevice(in Guid riid, out nint ppDevice);
}
