/*
 * Exposes managed DXGI factory objects to native callers as COM interfaces. Three
 * DynamicInterfaceCastableImplementation interfaces each own a fixed-address static method table,
 * and each matching IIUnknownInterfaceType class hands out a raw pointer to that table together
 * with the interface identifier. When native code calls an entry point such as
 * ABI_GetCreationFlags or ABI_CheckFeatureSupport, it recovers the managed object from the
 * dispatch pointer, calls the managed method, and turns any exception into a native return value
 * so nothing propagates across the boundary. Every explicit member implementation in the three
 * castable interfaces throws UnreachableException.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Prinonix.Win32.Native.Enums.DXGI;
using Prinonix.Win32.Native.Interfaces.DXGI;
using Prinonix.Win32.Native.Structs;
using Prinonix.Win32.Native.Structs.DXGI;

/// <summary>
/// Castable counterpart for IDXGIFactory3, used for objects that present this interface through
/// IDynamicInterfaceCastable; apart from the static table, its only working code is the native
/// entry point for GetCreationFlags.
/// </summary>
[DynamicInterfaceCastableImplementation]
unsafe interface IDXGIFactory3Castable : IDXGIFactory3
{
    /// <summary>
    /// FixedAddressValueType keeps this static struct at one address for the lifetime of the
    /// runtime, which is what lets ManagedVirtualMethodTable hand out a raw pointer to it; without
    /// the attribute that pointer could go stale.
    /// </summary>
    [FixedAddressValueType]
    static readonly Factory3Vtable Vtable = new Factory3Vtable();
    /// <summary>
    /// From here through the IDXGIFactory2 members, each explicit implementation throws
    /// UnreachableException, so a call that reaches one of them on this castable path fails with
    /// that exception.
    /// </summary>
    HResult IDXGIObject.SetPrivateData(in Guid Name, uint DataSize, nint pData) => throw new UnreachableException();
    HResult IDXGIObject.SetPrivateDataInterface(in Guid Name, nint pUnknown) => throw new UnreachableException();
    HResult IDXGIObject.GetPrivateData(in Guid Name, ref uint pDataSize, nint pData) => throw new UnreachableException();
    HResult IDXGIObject.GetParent(in Guid riid, out nint ppParent) => throw new UnreachableException();
    void IDXGIFactory.EnumAdapters(uint Adapter, out IDXGIAdapter ppAdapter) => throw new UnreachableException();
    void IDXGIFactory.MakeWindowAssociation(nint WindowHandle, DXGI_MWA_FLAGS Flags) => throw new UnreachableException();
    void IDXGIFactory.GetWindowAssociation(out nint pWindowHandle) => throw new UnreachableException();
    HResult IDXGIFactory.CreateSwapChain(nint pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, out IDXGISwapChain ppSwapChain) => throw new UnreachableException();
    void IDXGIFactory.CreateSoftwareAdapter(nint Module, out IDXGIAdapter ppAdapter) => throw new UnreachableException();
    HResult IDXGIFactory1.EnumAdapters1(uint Adapter, out IDXGIAdapter1 ppAdapter) => throw new UnreachableException();
    bool IDXGIFactory1.IsCurrent() => throw new UnreachableException();
    bool IDXGIFactory2.IsWindowedStereoEnabled() => throw new UnreachableException();
    void IDXGIFactory2.CreateSwapChainForHwnd(void* pDevice, void* hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new UnreachableException();
    void IDXGIFactory2.CreateSwapChainForCoreWindow(void* pDevice, void* pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new UnreachableException();
    void IDXGIFactory2.GetSharedResourceAdapterLuid(void* hResource, LUID* pLuid) => throw new UnreachableException();
    void IDXGIFactory2.RegisterStereoStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.RegisterStereoStatusEvent(nint hEvent, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.UnregisterStereoStatus(uint dwCookie) => throw new UnreachableException();
    void IDXGIFactory2.RegisterOcclusionStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.RegisterOcclusionStatusEvent(nint hEvent, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.UnregisterOcclusionStatus(uint dwCookie) => throw new UnreachableException();
    void IDXGIFactory2.CreateSwapChainForComposition(nint pDevice, in DXGI_SWAP_CHAIN_DESC1 pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new UnreachableException();
    /// <summary>
    /// UnmanagedCallersOnly makes this callable only from native code through a function pointer,
    /// with the member-function calling convention used by COM interface methods; being internal
    /// and static, its address can be taken with &amp; within the assembly.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal static DXGI_CREATE_FACTORY_FLAGS ABI_GetCreationFlags(ComWrappers.ComInterfaceDispatch* __this_native)
    {
        // __this starts null and is assigned inside the try, so a failure while resolving the
        // instance is caught too.
        IDXGIFactory3? __this = null;
        var __retVal = default(DXGI_CREATE_FACTORY_FLAGS);
        try
        {
            // GetInstance maps the dispatch pointer native code called with back to the managed
            // object that ComWrappers exposed.
            __this = ComWrappers.ComInterfaceDispatch.GetInstance<IDXGIFactory3>(__this_native);
            __retVal = __this.GetCreationFlags();
        }
        catch (Exception __exception)
        {
            // This slot returns the flags directly, so there is no HRESULT to carry a failure; any
            // exception becomes default(DXGI_CREATE_FACTORY_FLAGS), which on the native side reads
            // the same as a zero flag value.
            __retVal = ExceptionAsDefaultMarshaller<DXGI_CREATE_FACTORY_FLAGS>.ConvertToUnmanaged(__exception);
        }
        // Returning only after the try/catch keeps every exception inside this method, since an
        // exception escaping an UnmanagedCallersOnly method terminates the process.
        return __retVal;
    }
}
/// <summary>
/// Pairs the IDXGIFactory3 identifier with the castable table above for COM interop.
/// </summary>
unsafe class Factory3InterfaceType : IIUnknownInterfaceType
{
    /// <summary>
    /// Unsafe.AsRef turns the readonly static into a ref without copying it, and Unsafe.AsPointer
    /// takes its address; the pointer stays valid only because the field is fixed-address.
    /// </summary>
    public static void** ManagedVirtualMethodTable => (void**)Unsafe.AsPointer(ref Unsafe.AsRef(in IDXGIFactory3Castable.Vtable));
    /// <summary>
    /// Type.GUID yields the GuidAttribute value declared on the interface, so the identifier
    /// follows that declaration.
    /// </summary>
    public static Guid Iid { get; } = typeof(IDXGIFactory3).GUID;
}
/// <summary>
/// Castable counterpart for IDXGIFactory4; unlike the IDXGIFactory3 and IDXGIFactory5 versions, it
/// declares no native entry point, only the fixed-address table and throwing members.
/// </summary>
[DynamicInterfaceCastableImplementation]
unsafe interface IDXGIFactory4Castable : IDXGIFactory4
{
    /// <summary>
    /// Same fixed-address rule as the IDXGIFactory3 table, for the same reason.
    /// </summary>
    [FixedAddressValueType]
    static readonly Factory4Vtable Vtable = new Factory4Vtable();
    HResult IDXGIObject.SetPrivateData(in Guid Name, uint DataSize, nint pData) => throw new UnreachableException();
    HResult IDXGIObject.SetPrivateDataInterface(in Guid Name, nint pUnknown) => throw new UnreachableException();
    HResult IDXGIObject.GetPrivateData(in Guid Name, ref uint pDataSize, nint pData) => throw new UnreachableException();
    HResult IDXGIObject.GetParent(in Guid riid, out nint ppParent) => throw new UnreachableException();
    void IDXGIFactory.EnumAdapters(uint Adapter, out IDXGIAdapter ppAdapter) => throw new UnreachableException();
    void IDXGIFactory.MakeWindowAssociation(nint WindowHandle, DXGI_MWA_FLAGS Flags) => throw new UnreachableException();
    void IDXGIFactory.GetWindowAssociation(out nint pWindowHandle) => throw new UnreachableException();
    HResult IDXGIFactory.CreateSwapChain(nint pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, out IDXGISwapChain ppSwapChain) => throw new UnreachableException();
    void IDXGIFactory.CreateSoftwareAdapter(nint Module, out IDXGIAdapter ppAdapter) => throw new UnreachableException();
    HResult IDXGIFactory1.EnumAdapters1(uint Adapter, out IDXGIAdapter1 ppAdapter) => throw new UnreachableException();
    bool IDXGIFactory1.IsCurrent() => throw new UnreachableException();
    bool IDXGIFactory2.IsWindowedStereoEnabled() => throw new UnreachableException();
    void IDXGIFactory2.CreateSwapChainForHwnd(void* pDevice, void* hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new UnreachableException();
    void IDXGIFactory2.CreateSwapChainForCoreWindow(void* pDevice, void* pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new UnreachableException();
    void IDXGIFactory2.GetSharedResourceAdapterLuid(void* hResource, LUID* pLuid) => throw new UnreachableException();
    void IDXGIFactory2.RegisterStereoStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.RegisterStereoStatusEvent(nint hEvent, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.UnregisterStereoStatus(uint dwCookie) => throw new UnreachableException();
    void IDXGIFactory2.RegisterOcclusionStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.RegisterOcclusionStatusEvent(nint hEvent, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.UnregisterOcclusionStatus(uint dwCookie) => throw new UnreachableException();
    void IDXGIFactory2.CreateSwapChainForComposition(nint pDevice, in DXGI_SWAP_CHAIN_DESC1 pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new UnreachableException();
    /// <summary>
    /// GetCreationFlags also throws here, so the IDXGIFactory3 method has no working body on this
    /// castable path.
    /// </summary>
    DXGI_CREATE_FACTORY_FLAGS IDXGIFactory3.GetCreationFlags() => throw new UnreachableException();
}
/// <summary>
/// Pairs the IDXGIFactory4 identifier with the IDXGIFactory4Castable table.
/// </summary>
unsafe class Factory4InterfaceType : IIUnknownInterfaceType
{
    public static void** ManagedVirtualMethodTable => (void**)Unsafe.AsPointer(ref Unsafe.AsRef(in IDXGIFactory4Castable.Vtable));
    /// <summary>
    /// The table pointed to by ManagedVirtualMethodTable must stay in the same slot order as this
    /// identifier's interface.
    /// </summary>
    public static Guid Iid { get; } = typeof(IDXGIFactory4).GUID;
}
/// <summary>
/// Castable counterpart for IDXGIFactory5, whose only native entry point forwards
/// CheckFeatureSupport.
/// </summary>
[DynamicInterfaceCastableImplementation]
unsafe interface IDXGIFactory5Castable : IDXGIFactory5
{
    /// <summary>
    /// Fixed-address for the same reason as the other tables, since LatestFactoryInterfaceType
    /// hands out a raw pointer to it.
    /// </summary>
    [FixedAddressValueType]
    static readonly Factory5Vtable Vtable = new Factory5Vtable();
    HResult IDXGIObject.SetPrivateData(in Guid Name, uint DataSize, nint pData) => throw new UnreachableException();
    HResult IDXGIObject.SetPrivateDataInterface(in Guid Name, nint pUnknown) => throw new UnreachableException();
    HResult IDXGIObject.GetPrivateData(in Guid Name, ref uint pDataSize, nint pData) => throw new UnreachableException();
    HResult IDXGIObject.GetParent(in Guid riid, out nint ppParent) => throw new UnreachableException();
    void IDXGIFactory.EnumAdapters(uint Adapter, out IDXGIAdapter ppAdapter) => throw new UnreachableException();
    void IDXGIFactory.MakeWindowAssociation(nint WindowHandle, DXGI_MWA_FLAGS Flags) => throw new UnreachableException();
    void IDXGIFactory.GetWindowAssociation(out nint pWindowHandle) => throw new UnreachableException();
    HResult IDXGIFactory.CreateSwapChain(nint pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, out IDXGISwapChain ppSwapChain) => throw new UnreachableException();
    void IDXGIFactory.CreateSoftwareAdapter(nint Module, out IDXGIAdapter ppAdapter) => throw new UnreachableException();
    HResult IDXGIFactory1.EnumAdapters1(uint Adapter, out IDXGIAdapter1 ppAdapter) => throw new UnreachableException();
    bool IDXGIFactory1.IsCurrent() => throw new UnreachableException();
    bool IDXGIFactory2.IsWindowedStereoEnabled() => throw new UnreachableException();
    void IDXGIFactory2.CreateSwapChainForHwnd(void* pDevice, void* hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new UnreachableException();
    void IDXGIFactory2.CreateSwapChainForCoreWindow(void* pDevice, void* pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new UnreachableException();
    void IDXGIFactory2.GetSharedResourceAdapterLuid(void* hResource, LUID* pLuid) => throw new UnreachableException();
    void IDXGIFactory2.RegisterStereoStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.RegisterStereoStatusEvent(nint hEvent, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.UnregisterStereoStatus(uint dwCookie) => throw new UnreachableException();
    void IDXGIFactory2.RegisterOcclusionStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.RegisterOcclusionStatusEvent(nint hEvent, out uint pdwCookie) => throw new UnreachableException();
    void IDXGIFactory2.UnregisterOcclusionStatus(uint dwCookie) => throw new UnreachableException();
    void IDXGIFactory2.CreateSwapChainForComposition(nint pDevice, in DXGI_SWAP_CHAIN_DESC1 pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new UnreachableException();
    DXGI_CREATE_FACTORY_FLAGS IDXGIFactory3.GetCreationFlags() => throw new UnreachableException();
    /// <summary>
    /// The IDXGIFactory4 additions throw like every other inherited member.
    /// </summary>
    void IDXGIFactory4.EnumAdapterByLuid(LUID AdapterLuid, Guid* riid, out nint ppvAdapter) => throw new UnreachableException();
    void IDXGIFactory4.EnumWarpAdapter(Guid* riid, out nint ppvAdapter) => throw new UnreachableException();
    /// <summary>
    /// Native entry point that reports its outcome as an HRESULT in an int rather than returning
    /// data directly.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal static int ABI_CheckFeatureSupport(ComWrappers.ComInterfaceDispatch* __this_native, DXGI_FEATURE Feature, void* pFeatureSupportData, uint FeatureSupportDataSize)
    {
        IDXGIFactory5? __this = null;
        // Starts at 0 and is overwritten on both the success and failure paths.
        int __retVal = 0;
        try
        {
            __this = ComWrappers.ComInterfaceDispatch.GetInstance<IDXGIFactory5>(__this_native);
            // pFeatureSupportData and FeatureSupportDataSize pass through unchanged; the managed
            // implementation writes its answer into the caller's buffer, and this wrapper does not
            // compare the size with Feature.
            __this.CheckFeatureSupport(Feature, pFeatureSupportData, FeatureSupportDataSize);
            // 0 is S_OK and is reported only when CheckFeatureSupport returned without throwing.
            __retVal = 0;
        }
        catch (Exception __exception)
        {
            // The exception becomes its HResult, so, for example, an exception carrying
            // E_INVALIDARG reaches the native caller as that code instead of unwinding into native
            // frames.
            __retVal = ExceptionAsHResultMarshaller<int>.ConvertToUnmanaged(__exception);
        }
        return __retVal;
    }
}
/// <summary>
/// Binds to the IDXGIFactory5 table and identifier, so the name carries no version number.
/// </summary>
unsafe class LatestFactoryInterfaceType : IIUnknownInterfaceType
{
    /// <summary>
    /// Same pointer derivation as the other interface types, valid because the
    /// IDXGIFactory5Castable table is fixed-address.
    /// </summary>
    public static void** ManagedVirtualMethodTable => (void**)Unsafe.AsPointer(ref Unsafe.AsRef(in IDXGIFactory5Castable.Vtable));
    /// <summary>
    /// Identifier taken from IDXGIFactory5, matching the table returned above.
    /// </summary>
    public static Guid Iid { get; } = typeof(IDXGIFactory5).GUID;
}
