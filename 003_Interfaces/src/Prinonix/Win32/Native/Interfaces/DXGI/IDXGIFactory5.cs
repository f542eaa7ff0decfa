/*
 * Source-generated COM binding that adds one feature query on top of IDXGIFactory4.
 */
using Prinonix.Win32.Native.Enums.DXGI;
using Prinonix.Win32.Native.Structs;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface, Guid("7632E1F5-EE65-4DCA-87FD-84CD75F8838D")]
public unsafe partial interface IDXGIFactory5 : IDXGIFactory4
{
  #region Methods
  /// <summary>
  /// The caller owns the buffer at pFeatureSupportData, and FeatureSupportDataSize must give its
  /// byte size for the chosen feature.
  /// </summary>
  unsafe void CheckFeatureSupport(DXGI_FEATURE Feature, void* pFeatureSupportData, uint FeatureSupportDataSize);
  #endregion
}
