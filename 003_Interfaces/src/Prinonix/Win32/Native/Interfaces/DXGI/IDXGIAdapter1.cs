/*
 * Adds GetDesc1 to the adapter interface; without PreserveSig, a failing HRESULT surfaces as a
 * managed exception instead.
 */
using System.Runtime.InteropServices.Marshalling;

using System.Runtime.InteropServices;

using System.Runtime.CompilerServices;

using Prinonix.Win32.Native.Structs.DXGI;

namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("29038F61-3839-4626-91FD-086879011A05")]
public unsafe partial interface IDXGIAdapter1 : IDXGIAdapter
{
    void GetDesc1(out DXGI_ADAPTER_DESC1 pDesc);
}
