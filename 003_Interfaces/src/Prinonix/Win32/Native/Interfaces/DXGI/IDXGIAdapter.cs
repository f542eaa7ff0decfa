/*
 * Declares the DXGI adapter COM interface, derived from IDXGIObject, so source-generated interop
 * can call it from managed code.
 */
using System.Runtime.InteropServices.Marshalling;

using System.Runtime.InteropServices;

using System.Runtime.CompilerServices;

using Prinonix.Win32.Native.Structs.DXGI;

namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("2411E7E1-12AC-4CCF-BD14-9798E8534DC0")]
public partial interface IDXGIAdapter : IDXGIObject
{
    /// <summary>
    /// PreserveSig returns the raw HRESULT as an int, so a caller can step through output indices
    /// until a failing code ends the loop.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    int EnumOutputs(uint output, [MarshalUsing(typeof(ComInterfaceMarshaller<IDXGIOutput>))] out IDXGIOutput ppOutput);

    void GetDesc(out DXGI_ADAPTER_DESC pDesc);

    void CheckInterfaceSupport(in Guid interfaceName, out long pUMDVersion);
}
