/*
 * Mirrors DXGI's adapter and swap-chain descriptions field for field in native order with
 * sequential layout, so a DXGI call can fill or read one through a pointer; Win32 BOOL fields
 * appear as int, where zero means false.
 */
using Prinonix.Win32.Native.Enums.DXGI;

namespace Prinonix.Win32.Native.Structs.DXGI;

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public unsafe struct DXGI_ADAPTER_DESC
{
    /// <summary>
    /// 128 UTF-16 units holding a null-terminated name; new string(char*) reads only up to that
    /// null.
    /// </summary>
    public fixed char Description[128];
    public uint VendorId;
    public uint DeviceId;
    public uint SubSysId;
    public uint Revision;
    /// <summary>
    /// nuint is pointer-sized like SIZE_T, so these three sizes and the offset of AdapterLuid
    /// differ between 32- and 64-bit processes.
    /// </summary>
    public nuint DedicatedVideoMemory;
    public nuint DedicatedSystemMemory;
    public nuint SharedSystemMemory;
    public LUID AdapterLuid;
}

/// <summary>
/// Same fields as DXGI_ADAPTER_DESC with Flags appended, so the shared fields keep the same
/// offsets.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public unsafe struct DXGI_ADAPTER_DESC1
{
    public fixed char Description[128];
    public uint VendorId;
    public uint DeviceId;
    public uint SubSysId;
    public uint Revision;
    public nuint DedicatedVideoMemory;
    public nuint DedicatedSystemMemory;
    public nuint SharedSystemMemory;
    public LUID AdapterLuid;
    /// <summary>
    /// DXGI adapter flag bits, kept as a plain uint.
    /// </summary>
    public uint Flags;
}

// DXGI_FORMAT, the modes and the sample description are kept as their plain UINT fields.
[StructLayout(LayoutKind.Sequential)]
public struct DXGI_SURFACE_DESC
{
    public uint Width;
    public uint Height;
    public uint Format;
    public uint SampleDescCount;
    public uint SampleDescQuality;
}

[StructLayout(LayoutKind.Sequential)]
public struct DXGI_SWAP_CHAIN_DESC
{
    public uint BufferDescWidth;
    public uint BufferDescHeight;
    public uint BufferDescRefreshRateNumerator;
    public uint BufferDescRefreshRateDenominator;
    public uint BufferDescFormat;
    public uint BufferDescScanlineOrdering;
    public uint BufferDescScaling;
    public uint SampleDescCount;
    public uint SampleDescQuality;
    public DXGI_USAGE BufferUsage;
    public uint BufferCount;
    public nint OutputWindow;
    /// <summary>
    /// BOOL: nonzero for windowed mode, zero for full screen.
    /// </summary>
    public int Windowed;
    public uint SwapEffect;
    public uint Flags;
}

[StructLayout(LayoutKind.Sequential)]
public struct DXGI_SWAP_CHAIN_DESC1
{
    public uint Width;
    public uint Height;
    public uint Format;
    public int Stereo;
    public uint SampleDescCount;
    public uint SampleDescQuality;
    public DXGI_USAGE BufferUsage;
    public uint BufferCount;
    public uint Scaling;
    public uint SwapEffect;
    public uint AlphaMode;
    public uint Flags;
}

[StructLayout(LayoutKind.Sequential)]
public struct DXGI_SWAP_CHAIN_FULLSCREEN_DESC
{
    public uint RefreshRateNumerator;
    public uint RefreshRateDenominator;
    public uint ScanlineOrdering;
    public uint Scaling;
    public int Windowed;
}
