// Stand-in for Windows' DXGI runtime (a device, its adapter, one output and a resource), which
// these machines lack. It does only what a caller of IDXGIDevice and IDXGIAdapter1 calls here; the
// rest throws NotImplementedException.
using Prinonix.Win32.Native.Enums.DXGI;
using Prinonix.Win32.Native.Interfaces.DXGI;
using Prinonix.Win32.Native.Structs.DXGI;
using System.Runtime.CompilerServices;

namespace Stubs.Win32;

internal static class DXGIErrors
{
    public const int DXGI_ERROR_NOT_FOUND = unchecked((int)0x887A0002);
    public const int DXGI_ERROR_UNSUPPORTED = unchecked((int)0x887A0004);
    public const int E_INVALIDARG = unchecked((int)0x80070057);
}

[GeneratedComClass]
public partial class DXGIObjectStub : IDXGIObject
{
    public HResult SetPrivateData(in Guid Name, uint DataSize, nint pData) => throw new NotImplementedException();
    public HResult SetPrivateDataInterface(in Guid Name, nint pUnknown) => throw new NotImplementedException();
    public HResult GetPrivateData(in Guid Name, ref uint pDataSize, nint pData) => throw new NotImplementedException();
    public HResult GetParent(in Guid riid, out nint ppParent) => throw new NotImplementedException();
}

[GeneratedComClass]
public partial class DXGIOutputStub : DXGIObjectStub, IDXGIOutput;

/// <summary>
/// A device: its adapter, thread priority (-7 to 7), frame latency (1 to 16, 0 meaning the
/// default of 3), resource residency and Trim.
/// </summary>
[GeneratedComClass]
public partial class DXGIDeviceStub : DXGIObjectStub, IDXGIDevice3
{
    private int _priority;
    private uint _maxLatency = 3;

    public DXGIAdapterStub Adapter { get; } = new();

    public int TrimCount { get; private set; }

    public HResult GetAdapter(out IDXGIAdapter pAdapter)
    {
        pAdapter = Adapter;
        return HResult.Ok;
    }

    public HResult CreateSurface(in DXGI_SURFACE_DESC pDesc, uint NumSurfaces, DXGI_USAGE Usage, nint pSharedResource, nint[] ppSurface) => throw new NotImplementedException();

    /// <summary>
    /// Every resource this stand-in knows is in video memory; a null one is an invalid argument.
    /// </summary>
    public HResult QueryResourceResidency(nint[] ppResources, DXGI_RESIDENCY[] pResidencyStatus, uint NumResources)
    {
        for (int i = 0; i < NumResources; i++)
        {
            if (ppResources[i] == 0)
                return new HResult(DXGIErrors.E_INVALIDARG);
            pResidencyStatus[i] = DXGI_RESIDENCY.DXGI_RESIDENCY_FULLY_RESIDENT;
        }
        return HResult.Ok;
    }

    public HResult SetGPUThreadPriority(int Priority)
    {
        if (Priority is < -7 or > 7)
            return new HResult(DXGIErrors.E_INVALIDARG);
        _priority = Priority;
        return HResult.Ok;
    }

    public HResult GetGPUThreadPriority(out int pPriority)
    {
        pPriority = _priority;
        return HResult.Ok;
    }

    public void SetMaximumFrameLatency(uint MaxLatency)
    {
        if (MaxLatency > 16)
            throw new ArgumentOutOfRangeException(nameof(MaxLatency)) { HResult = DXGIErrors.E_INVALIDARG };
        _maxLatency = MaxLatency == 0 ? 3 : MaxLatency;
    }

    public void GetMaximumFrameLatency(out uint pMaxLatency) => pMaxLatency = _maxLatency;

    public void OfferResources(uint NumResources, IDXGIResource[] ppResources, DXGI_OFFER_RESOURCE_PRIORITY Priority) => throw new NotImplementedException();
    public void ReclaimResources(uint NumResources, IDXGIResource[] ppResources, nint pDiscarded) => throw new NotImplementedException();
    public void EnqueueSetEvent(nint hEvent) => throw new NotImplementedException();

    public void Trim() => TrimCount++;
}

/// <summary>
/// A resource made on a device: GetDevice answers the device's interfaces.
/// </summary>
[GeneratedComClass]
public partial class DXGIResourceStub(DXGIDeviceStub device) : DXGIObjectStub, IDXGIResource
{
    public unsafe void GetDevice(in Guid riid, out nint ppDevice)
    {
        nint unknown = (nint)ComInterfaceMarshaller<IDXGIDevice>.ConvertToUnmanaged(device);
        try
        {
            Marshal.ThrowExceptionForHR(Marshal.QueryInterface(unknown, in riid, out ppDevice));
        }
        finally
        {
            Marshal.Release(unknown);
        }
    }
}

/// <summary>
/// An adapter with <see cref="OutputCount"/> outputs that supports devices of IDXGIDevice; a
/// software adapter, as no hardware stands behind it.
/// </summary>
[GeneratedComClass]
public partial class DXGIAdapterStub : DXGIObjectStub, IDXGIAdapter1
{
    public const long UmdVersion = 0x0001_0002_0003_0004;
    public const uint DXGI_ADAPTER_FLAG_SOFTWARE = 2;

    public string Description { get; init; } = "Stand-in adapter";

    public int OutputCount { get; init; } = 1;

    public int EnumOutputs(uint output, out IDXGIOutput ppOutput)
    {
        ppOutput = output < OutputCount ? new DXGIOutputStub() : null;
        return ppOutput is null ? DXGIErrors.DXGI_ERROR_NOT_FOUND : 0;
    }

    public unsafe void GetDesc(out DXGI_ADAPTER_DESC pDesc)
    {
        pDesc = default;
        fixed (char* description = pDesc.Description)
            Description.AsSpan(0, Math.Min(Description.Length, 127)).CopyTo(new Span<char>(description, 128));
        pDesc.VendorId = 0x1414;
        pDesc.AdapterLuid = new LUID { LowPart = (uint)GetHashCode() };
    }

    /// <summary>
    /// DXGI_ADAPTER_DESC1 is DXGI_ADAPTER_DESC followed by Flags.
    /// </summary>
    public void GetDesc1(out DXGI_ADAPTER_DESC1 pDesc)
    {
        pDesc = default;
        GetDesc(out Unsafe.As<DXGI_ADAPTER_DESC1, DXGI_ADAPTER_DESC>(ref pDesc));
        pDesc.Flags = DXGI_ADAPTER_FLAG_SOFTWARE;
    }

    public void CheckInterfaceSupport(in Guid interfaceName, out long pUMDVersion)
    {
        if (interfaceName != typeof(IDXGIDevice).GUID)
            throw new COMException("Interface not supported", DXGIErrors.DXGI_ERROR_UNSUPPORTED);
        pUMDVersion = UmdVersion;
    }
}
