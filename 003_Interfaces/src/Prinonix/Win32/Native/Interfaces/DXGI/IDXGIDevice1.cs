/*
 * COM binding that adds frame-latency methods to the DXGI device, placed in vtable slots after all
 * the inherited ones.
 */
namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("77db970f-6276-48ba-ba28-070143b4392c")]
public unsafe partial interface IDXGIDevice1 : IDXGIDevice
{
    /* IDXGIDevice1 - 77db970f-6276-48ba-ba28-070143b4392c */
    void SetMaximumFrameLatency(
        uint MaxLatency);

    void GetMaximumFrameLatency(
        out uint pMaxLatency);
}
