/*
 * Source-generated COM binding that extends IDXGIFactory3 with adapter lookups, each handing back
 * a raw pointer queried for riid.
 */
using Prinonix.Win32.Native.Enums.DXGI;
using Prinonix.Win32.Native.Structs;
using Prinonix.Win32.Native.Structs.DXGI;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface, Guid("1BC6EA02-EF36-464F-BF0C-21CA39E5168A")]
public unsafe partial interface IDXGIFactory4 : IDXGIFactory3
{
  #region Methods
  /// <summary>
  /// The adapter is chosen by LUID; a failing HRESULT surfaces as an exception, not a return value.
  /// </summary>
  unsafe void EnumAdapterByLuid(LUID AdapterLuid, Guid* riid, out nint ppvAdapter);

  unsafe void EnumWarpAdapter(Guid* riid, out nint ppvAdapter);
  #endregion
}
