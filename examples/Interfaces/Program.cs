// Drives a DXGI device and a Media Foundation media type through the declared interfaces (here
// the stand-ins from stubs/Win32), then hands a managed IDXGIFactory3 to a native caller through
// DispatchComWrappers.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Prinonix.Win32.Native;
using Prinonix.Win32.Native.Enums.DXGI;
using Prinonix.Win32.Native.Interfaces.DXGI;
using Prinonix.Win32.Native.Interfaces.MediaFoundation;
using Prinonix.Win32.Native.Structs;
using Prinonix.Win32.Native.Structs.DXGI;
using Stubs.Win32;

// Every managed view of a COM object in this program is made by this one StrategyBasedComWrappers,
// whose proxies call through the generated interfaces' native entry points.
var native = new StrategyBasedComWrappers();
// Gets a native COM pointer for the managed object from the given wrappers, then wraps that
// pointer with native as a managed proxy, so each later call really goes through the vtable.
// UniqueInstance yields a fresh proxy rather than a cached one; the proxy keeps its own reference,
// so the finally drops the one GetOrCreateComInterfaceForObject added.
T Wrap<T>(object managed, ComWrappers wrappers)
{
    nint unknown = wrappers.GetOrCreateComInterfaceForObject(managed, CreateComInterfaceFlags.None);
    try { return (T)native.GetOrCreateObjectForComInstance(unknown, CreateObjectFlags.UniqueInstance); }
    finally { Marshal.Release(unknown); }
}

// DXGIDeviceStub is reached only through the proxy, so its methods run via their native slots
// rather than as direct managed calls.
var device = Wrap<IDXGIDevice1>(new DXGIDeviceStub(), native);
device.GetAdapter(out IDXGIAdapter adapter);
// The adapter goes through Wrap as well, giving a unique native-backed proxy for the calls below.
adapter = Wrap<IDXGIAdapter>(adapter, native);
adapter.GetDesc(out DXGI_ADAPTER_DESC desc);
// Counts outputs by asking for index 0, 1, 2 and so on until EnumOutputs stops returning zero;
// with two outputs the loop fails at index 2 and outputs ends as 2. The returned outputs are
// discarded.
int outputs = 0;
while (adapter.EnumOutputs((uint)outputs, out _) == 0) outputs++;
// Writes a latency of 2 and reads it back, so the printed value shows what the device actually
// kept.
device.SetMaximumFrameLatency(2);
device.GetMaximumFrameLatency(out uint latency);
// Description is a fixed buffer, so turning it into a string needs an unsafe block; the string
// ends at the first null character.
unsafe { Console.WriteLine($"adapter: {new string(desc.Description)}, vendor 0x{desc.VendorId:X4}, {outputs} output(s), frame latency {latency}"); }
// The raw HResult is printed in hex instead of being thrown; a failure shows up with the top bit
// set.
Console.WriteLine($"SetGPUThreadPriority(9): 0x{device.SetGPUThreadPriority(9).Value:X8}");

// The media type object goes through the same native round trip as the device.
var type = Wrap<IMFMediaType>(new MFMediaTypeStub(), native);
type.SetGUID(MFMediaTypeStub.MF_MT_MAJOR_TYPE, new Guid("73646976-0000-0010-8000-00aa00389b71"));
// Reads back the major type just stored by SetGUID.
type.GetMajorType(out Guid major);
type.IsCompressedFormat(out bool compressed);
Console.WriteLine($"media type: major {major}, compressed {compressed}");

// Here the direction is reversed: DispatchComWrappers supplies the native side for the managed
// CallerFactory, and native's proxy calls into it as a native caller would.
var factory = Wrap<IDXGIFactory3>(new CallerFactory(), new DispatchComWrappers());
// Prints DXGI_CREATE_FACTORY_DEBUG when the call has reached CallerFactory through the native
// table.
Console.WriteLine($"managed factory's creation flags, read by a native caller: {factory.GetCreationFlags()}");

/// <summary>
/// A caller's own factory; only GetCreationFlags does anything.
/// </summary>
unsafe class CallerFactory : IDXGIFactory3
{
    /// <summary>
    /// A fixed, recognisable flag, so the printed result shows the call crossed the boundary and
    /// came back.
    /// </summary>
    public DXGI_CREATE_FACTORY_FLAGS GetCreationFlags() => DXGI_CREATE_FACTORY_FLAGS.DXGI_CREATE_FACTORY_DEBUG;
    public HResult SetPrivateData(in Guid Name, uint DataSize, nint pData) => throw new NotImplementedException();
    public HResult SetPrivateDataInterface(in Guid Name, nint pUnknown) => throw new NotImplementedException();
    public HResult GetPrivateData(in Guid Name, ref uint pDataSize, nint pData) => throw new NotImplementedException();
    public HResult GetParent(in Guid riid, out nint ppParent) => throw new NotImplementedException();
    public void EnumAdapters(uint Adapter, out IDXGIAdapter ppAdapter) => throw new NotImplementedException();
    public void MakeWindowAssociation(nint WindowHandle, DXGI_MWA_FLAGS Flags) => throw new NotImplementedException();
    public void GetWindowAssociation(out nint pWindowHandle) => throw new NotImplementedException();
    public HResult CreateSwapChain(nint pDevice, DXGI_SWAP_CHAIN_DESC* pDesc, out IDXGISwapChain ppSwapChain) => throw new NotImplementedException();
    public void CreateSoftwareAdapter(nint Module, out IDXGIAdapter ppAdapter) => throw new NotImplementedException();
    public HResult EnumAdapters1(uint Adapter, out IDXGIAdapter1 ppAdapter) => throw new NotImplementedException();
    /// <summary>
    /// IsCurrent and IsWindowedStereoEnabled answer with constants: the factory always claims to be
    /// current and always reports stereo as disabled.
    /// </summary>
    public bool IsCurrent() => true;
    public bool IsWindowedStereoEnabled() => false;
    public void CreateSwapChainForHwnd(void* pDevice, void* hWnd, DXGI_SWAP_CHAIN_DESC1* pDesc, DXGI_SWAP_CHAIN_FULLSCREEN_DESC* pFullscreenDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new NotImplementedException();
    public void CreateSwapChainForCoreWindow(void* pDevice, void* pWindow, DXGI_SWAP_CHAIN_DESC1* pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new NotImplementedException();
    public void GetSharedResourceAdapterLuid(void* hResource, LUID* pLuid) => throw new NotImplementedException();
    public void RegisterStereoStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie) => throw new NotImplementedException();
    public void RegisterStereoStatusEvent(nint hEvent, out uint pdwCookie) => throw new NotImplementedException();
    public void UnregisterStereoStatus(uint dwCookie) => throw new NotImplementedException();
    public void RegisterOcclusionStatusWindow(nint WindowHandle, uint wMsg, out uint pdwCookie) => throw new NotImplementedException();
    public void RegisterOcclusionStatusEvent(nint hEvent, out uint pdwCookie) => throw new NotImplementedException();
    public void UnregisterOcclusionStatus(uint dwCookie) => throw new NotImplementedException();
    public void CreateSwapChainForComposition(nint pDevice, in DXGI_SWAP_CHAIN_DESC1 pDesc, IDXGIOutput? pRestrictToOutput, out IDXGISwapChain1 ppSwapChain) => throw new NotImplementedException();
}
