/*
 * Declares IDXGIFactory2, which adds swap-chain creation for window handles, core windows and
 * composition, shared-resource LUID lookup, and stereo and occlusion status registration. Methods
 * without PreserveSig throw on a failing HRESULT and return their out value.
 */
namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("50c83a1c-e072-4c48-87b0-3630fa36a6d0")]
public unsafe partial interface IDXGIFactory2 : IDXGIFactory1
{
    [PreserveSig]
    [return: MarshalAs(UnmanagedType.Bool)]
    bool IsWindowedStereoEnabled();

    /// <summary>
    /// pRestrictToOutput may be null; the new swap chain comes back through ppSwapChain only on
    /// success.
    /// </summary>
    void CreateSwapChainForHwnd(void* pDevice, void* hWnd, Structs.DXGI.DXGI_SWAP_CHAIN_DESC1* pDesc, Structs.DXGI.DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain);

    void CreateSwapChainForCoreWindow(void* pDevice, void* pWindow, Structs.DXGI.DXGI_SWAP_CHAIN_DESC1* pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain);

    /// <summary>
    /// Writes the adapter LUID through the caller's pointer, which must point to writable storage.
    /// </summary>
    void GetSharedResourceAdapterLuid(void* hResource, LUID* pLuid);

    /// <summary>
    /// The cookie returned here is what UnregisterStereoStatus takes.
    /// </summary>
    void RegisterStereoStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie);

    void RegisterStereoStatusEvent(nint hEvent, out uint pdwCookie);

    /// <summary>
    /// Returns nothing natively.
    /// </summary>
    [PreserveSig]
    void UnregisterStereoStatus(uint dwCookie);

    /// <summary>
    /// The cookie returned here is what UnregisterOcclusionStatus takes.
    /// </summary>
    void RegisterOcclusionStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie);

    void RegisterOcclusionStatusEvent(nint hEvent, out uint pdwCookie);

    /// <summary>
    /// No HRESULT comes back, so nothing is thrown.
    /// </summary>
    [PreserveSig]
    void UnregisterOcclusionStatus(uint dwCookie);

    /// <summary>
    /// Takes the device as nint and the description by in reference, unlike the two other creation
    /// methods, which take pointers.
    /// </summary>
    void CreateSwapChainForComposition(nint pDevice, in Structs.DXGI.DXGI_SWAP_CHAIN_DESC1 pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain);
}
