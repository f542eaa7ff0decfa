namespace Prinonix.Win32.Native.Interfaces.DXGI;

// Nothing here calls a member of these interfaces, so none is declared.

[GeneratedComInterface]
[Guid("ae02eedb-c735-4690-8d52-5a8dc20213aa")]
public partial interface IDXGIOutput : IDXGIObject;

[GeneratedComInterface]
[Guid("035f3ab4-482e-4e50-b41f-8a7f8bd8960b")]
public partial interface IDXGIResource : IDXGIDeviceSubObject;

[GeneratedComInterface]
[Guid("310d36a0-d2e7-4c0a-aa04-6a9d23b8886a")]
public partial interface IDXGISwapChain : IDXGIDeviceSubObject;

[GeneratedComInterface]
[Guid("790a45f7-0d42-4876-983a-0a55cfe6f4aa")]
public partial interface IDXGISwapChain1 : IDXGISwapChain;
