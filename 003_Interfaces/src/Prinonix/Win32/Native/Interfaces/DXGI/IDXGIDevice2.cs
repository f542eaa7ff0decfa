/*
 * COM binding that adds offering and reclaiming of resources and event enqueuing; the declaration
 * order fixes each vtable slot.
 */
namespace Prinonix.Win32.Native.Interfaces.DXGI;

[GeneratedComInterface]
[Guid("05008617-fbfd-4051-a790-144884b4f6a9")]
public unsafe partial interface IDXGIDevice2 : IDXGIDevice1
{
    /// <summary>
    /// The marshaller takes the array's element count from NumResources, so the two must agree.
    /// </summary>
    void OfferResources(
        uint NumResources,
        [In, MarshalUsing(CountElementName = nameof(NumResources))] IDXGIResource[] ppResources,
        Enums.DXGI.DXGI_OFFER_RESOURCE_PRIORITY Priority);

    void ReclaimResources(
        uint NumResources,
        [In, MarshalUsing(CountElementName = nameof(NumResources))] IDXGIResource[] ppResources,
        nint pDiscarded);

    void EnqueueSetEvent(
        nint hEvent);
}
