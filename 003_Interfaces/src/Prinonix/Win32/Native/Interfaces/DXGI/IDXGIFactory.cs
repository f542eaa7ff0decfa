/*
 * COM binding for the DXGI factory that enumerates adapters, associates windows and creates swap
 * chains. Every failure becomes an exception, except in CreateSwapChain.
 */
using Prinonix.Win32.Native.Enums.DXGI;

namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("7B7166EC-21C7-44AE-B21A-C9AE321AE369")]
public unsafe partial interface IDXGIFactory : IDXGIObject
{
    void EnumAdapters(
        uint Adapter,
        [MarshalAs(UnmanagedType.Interface)] out IDXGIAdapter ppAdapter);

    void MakeWindowAssociation(
        nint WindowHandle, 
        Enums.DXGI.DXGI_MWA_FLAGS Flags);

    void GetWindowAssociation(
        out nint pWindowHandle);

    /// <summary>
    /// PreserveSig returns the HRESULT instead of throwing, so callers must check it before they
    /// use ppSwapChain.
    /// </summary>
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Error)]
    HResult CreateSwapChain(
        nint pDevice,
        Structs.DXGI.DXGI_SWAP_CHAIN_DESC* pDesc,
        [MarshalAs(UnmanagedType.Interface)] out IDXGISwapChain ppSwapChain);

    void CreateSoftwareAdapter(
        nint Module,
        [MarshalAs(UnmanagedType.Interface)] out IDXGIAdapter ppAdapter);
}
