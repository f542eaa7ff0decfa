/*
 * Declares the DXGI device COM interface; every method keeps its HRESULT as the return value, so
 * callers check it rather than catch exceptions.
 */
using System.Runtime.InteropServices.Marshalling;

using System.Runtime.InteropServices;

using System.Runtime.CompilerServices;

using Prinonix.Win32.Native.Enums.DXGI;

using Prinonix.Win32.Native.Structs;

using Prinonix.Win32.Native.Structs.DXGI;

namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("54ec77fa-1377-44e6-8c32-88fd5f44c84c")]
public partial interface IDXGIDevice : IDXGIObject
{
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)] HResult GetAdapter([MarshalUsing(typeof(ComInterfaceMarshaller<IDXGIAdapter>))] out IDXGIAdapter pAdapter);

    /// <summary>
    /// ppSurface is copied in and back out, with NumSurfaces as its element count.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)] HResult CreateSurface(in DXGI_SURFACE_DESC pDesc, uint NumSurfaces, DXGI_USAGE Usage, nint pSharedResource, [MarshalUsing(CountElementName = nameof(NumSurfaces)), In, Out] nint[] ppSurface);

    /// <summary>
    /// Both arrays use NumResources as their count and are copied back, with residency entries
    /// matching resources by index.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)] HResult QueryResourceResidency([MarshalUsing(CountElementName = nameof(NumResources)), In, Out] nint[] ppResources, [MarshalUsing(CountElementName = nameof(NumResources)), In, Out] DXGI_RESIDENCY[] pResidencyStatus, uint NumResources);

    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)] HResult SetGPUThreadPriority(int Priority);

    /// <summary>
    /// The priority arrives only through the out parameter; the return reports success.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)] HResult GetGPUThreadPriority(out int pPriority);
}
