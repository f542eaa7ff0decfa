/*
 * Calls objects through interface wrappers generated over native COM pointers. Wrap exposes an
 * object through a given ComWrappers and wraps the resulting pointer again with the shared
 * StrategyBasedComWrappers. NativeAnsweringAt builds a bare vtable in native memory to check which
 * slot a wrapper method calls. The tests drive DXGI device and adapter objects and Media
 * Foundation media type and source reader objects from Stubs.Win32, and check which failures come
 * back as HResult values and which as exceptions.
 */
using System;
using Prinonix.Win32.Native.Enums.DXGI;
using Prinonix.Win32.Native.Interfaces.DXGI;
using Prinonix.Win32.Native.Interfaces.MediaFoundation;
using Prinonix.Win32.Native.Structs.DXGI;
using Stubs.Win32;

namespace Prinonix.Interfaces.Tests;

/// <summary>
/// Jobs 7 and 8: the generated wrappers over native objects (here the stand-ins' own COM objects).
/// </summary>
public unsafe class NativeObjectTests
{
    /// <summary>
    /// Shared by both test classes, which import it statically, to turn COM pointers into callable
    /// wrappers.
    /// </summary>
    internal static readonly StrategyBasedComWrappers Native = new();

    /// <summary>
    /// Exposes managed through wrappers and wraps the pointer as a new, uniquely owned object, so
    /// calls go through the native-facing code instead of back to the same managed instance. The
    /// pointer's own reference is released in finally, even when the cast to T fails; the returned
    /// wrapper keeps its own.
    /// </summary>
    internal static T Wrap<T>(object managed, ComWrappers wrappers)
    {
        nint unknown = wrappers.GetOrCreateComInterfaceForObject(managed, CreateComInterfaceFlags.None);
        try
        {
            return (T)Native.GetOrCreateObjectForComInstance(unknown, CreateObjectFlags.UniqueInstance);
        }
        finally
        {
            Marshal.Release(unknown);
        }
    }

    /// <summary>
    /// Minimal IUnknown for the hand-built object: QueryInterface hands back the same pointer for
    /// any interface and reports success, and AddRef and Release do no counting, so the object is
    /// never freed through them.
    /// </summary>
    [UnmanagedCallersOnly] private static int QueryInterface(nint self, Guid* riid, nint* ppv) { *ppv = self; return 0; }
    [UnmanagedCallersOnly] private static uint AddRefOrRelease(nint self) => 1;
    [UnmanagedCallersOnly] private static int Answer(nint self) => 0;
    [UnmanagedCallersOnly] private static int Refuse(nint self) => unchecked((int)0x80004005);

    /// <summary>
    /// A native object whose table of 13 slots, IUnknown's included, answers S_OK at <paramref name="slot"/> and E_FAIL
    /// elsewhere; the object itself is the word after the table.
    /// </summary>
    private static T NativeAnsweringAt<T>(int slot)
    {
        // Fourteen words: slots 0 to 12 form the table and word 13 is the object, whose first
        // field points back at the table as a COM object's first field must. The slot argument
        // must therefore lie between 3 and 12.
        nint* table = (nint*)NativeMemory.Alloc(14, (nuint)sizeof(nint));
        table[0] = (nint)(delegate* unmanaged<nint, Guid*, nint*, int>)&QueryInterface;
        table[1] = table[2] = (nint)(delegate* unmanaged<nint, uint>)&AddRefOrRelease;
        // Every method slot after IUnknown refuses, so a call landing on any slot but the chosen
        // one fails; with slot 6, table[6] answers and the other nine method slots refuse.
        for (int i = 3; i < 13; i++) table[i] = (nint)(delegate* unmanaged<nint, int>)&Refuse;
        table[slot] = (nint)(delegate* unmanaged<nint, int>)&Answer;
        table[13] = (nint)table;
        // The pointer handed over is the object word, not the table.
        return (T)Native.GetOrCreateObjectForComInstance((nint)(table + 13), CreateObjectFlags.UniqueInstance);
    }

    [Fact]
    public void CallerDrivesDeviceAndAdapter()
    {
        var stub = new DXGIDeviceStub();
        // The device stub is exposed through Native itself and wrapped again, so both directions
        // use the same strategy-based wrappers.
        var device = Wrap<IDXGIDevice3>(stub, Native);

        Assert.Equal(HResult.Ok, device.GetAdapter(out IDXGIAdapter stubAdapter));
        // The adapter returned by GetAdapter is exposed and wrapped again as version 1, so the
        // version-1 descriptor can be checked too.
        var adapter = Wrap<IDXGIAdapter1>(stubAdapter, Native);
        adapter.GetDesc(out DXGI_ADAPTER_DESC desc);
        adapter.GetDesc1(out DXGI_ADAPTER_DESC1 desc1);
        adapter.CheckInterfaceSupport(typeof(IDXGIDevice).GUID, out long umdVersion);
        Assert.Equal("Stand-in adapter", new string(desc.Description));
        Assert.Equal(("Stand-in adapter", desc.AdapterLuid.LowPart, DXGIAdapterStub.DXGI_ADAPTER_FLAG_SOFTWARE), (new string(desc1.Description), desc1.AdapterLuid.LowPart, desc1.Flags));
        Assert.Equal(DXGIAdapterStub.UmdVersion, umdVersion);
        Assert.Equal(0, adapter.EnumOutputs(0, out IDXGIOutput output));
        Assert.NotNull(output);
        // EnumOutputs returns its code as a value: index 0 gives 0 and an output, while index 1
        // gives a failing code rather than an exception.
        Assert.Equal(unchecked((int)0x887A0002), adapter.EnumOutputs(1, out _));

        nint[] resources = [11, 12];
        var residency = new DXGI_RESIDENCY[2];
        Assert.Equal(HResult.Ok, device.QueryResourceResidency(resources, residency, 2));
        Assert.All(residency, r => Assert.Equal(DXGI_RESIDENCY.DXGI_RESIDENCY_FULLY_RESIDENT, r));

        device.SetGPUThreadPriority(-3);
        device.GetGPUThreadPriority(out int priority);
        device.SetMaximumFrameLatency(5);
        device.GetMaximumFrameLatency(out uint latency);
        device.Trim();
        Assert.Equal((-3, 5u, 1), (priority, latency, stub.TrimCount));

        // The resource is built over the same device stub, so the device it returns still shows
        // the latency of 5 set above, proving it is the same object.
        var resource = Wrap<IDXGIDeviceSubObject>(new DXGIResourceStub(stub), Native);
        resource.GetDevice(typeof(IDXGIDevice1).GUID, out nint devicePointer);
        var sameDevice = (IDXGIDevice1)Native.GetOrCreateObjectForComInstance(devicePointer, CreateObjectFlags.UniqueInstance);
        // Released once wrapped; the wrapper holds its own reference.
        Marshal.Release(devicePointer);
        sameDevice.GetMaximumFrameLatency(out uint sameLatency);
        Assert.Equal(5u, sameLatency);
    }

    [Fact]
    public void CallerDrivesMediaTypeAndSourceReader()
    {
        Guid video = new("73646976-0000-0010-8000-00aa00389b71"), h264 = new("34363248-0000-0010-8000-00aa00389b71"), name = Guid.NewGuid();
        var stub = new MFMediaTypeStub();
        // Width goes in the high 32 bits and height in the low 32 bits: (640 << 32) | 480 =
        // 2748779069920.
        stub.Items[MFMediaTypeStub.MF_MT_FRAME_SIZE] = (640UL << 32) | 480;
        stub.Items[name] = "main";
        var type = Wrap<IMFMediaType>(stub, Native);

        type.SetGUID(MFMediaTypeStub.MF_MT_MAJOR_TYPE, video);
        type.SetGUID(MFMediaTypeStub.MF_MT_SUBTYPE, h264);
        type.SetUINT32(MFMediaTypeStub.MF_MT_ALL_SAMPLES_INDEPENDENT, 1);
        Assert.Equal(HResult.Ok, type.GetMajorType(out Guid major));
        type.GetGUID(MFMediaTypeStub.MF_MT_SUBTYPE, out Guid subtype);
        type.GetUINT32(MFMediaTypeStub.MF_MT_ALL_SAMPLES_INDEPENDENT, out uint independent);
        type.GetUINT64(MFMediaTypeStub.MF_MT_FRAME_SIZE, out ulong frameSize);
        type.GetAllocatedString(name, out string text, out uint length);
        type.IsCompressedFormat(out bool compressed);
        Assert.Equal((video, h264, 1u, (640UL << 32) | 480, "main", 4u, false), (major, subtype, independent, frameSize, text, length, compressed));

        // The copy is taken after the Set calls above, so it also holds the major type, the
        // subtype and the independence flag.
        var copy = new MFMediaTypeStub();
        foreach (var item in stub.Items) copy.Items.Add(item.Key, item.Value);
        Assert.Equal(HResult.Ok, type.IsEqual(Wrap<IMFMediaType>(copy, Native), out uint flags));
        Assert.Equal(7u, flags);

        var readerStub = new MFSourceReaderStub(3);
        var reader = Wrap<IMFSourceReader>(readerStub, Native);
        // With 3 streams, selecting all and then deselecting stream 1 leaves [true, false, true].
        Assert.Equal(HResult.Ok, reader.SetStreamSelection(MFSourceReaderStub.MF_SOURCE_READER_ALL_STREAMS, true));
        Assert.Equal(HResult.Ok, reader.SetStreamSelection(1, false));
        Assert.Equal([true, false, true], readerStub.Selected);
        // Each call passes only if the generated wrapper uses the chosen table slot: 6, 10 and 4
        // here.
        Assert.Equal(HResult.Ok, NativeAnsweringAt<IMFSourceReader>(6).GetCurrentMediaType());
        Assert.Equal(HResult.Ok, NativeAnsweringAt<IMFSourceReader>(10).Flush());
        Assert.Equal(HResult.Ok, NativeAnsweringAt<IMFReadWriteClassFactory>(4).CreateInstanceFromObject());
    }

    [Fact]
    public void PreserveSigReturnsFailuresWhileOtherCallsThrow()
    {
        var device = Wrap<IDXGIDevice1>(new DXGIDeviceStub(), Native);
        var adapter = Wrap<IDXGIAdapter>(new DXGIAdapterStub(), Native);
        var type = Wrap<IMFMediaType>(new MFMediaTypeStub(), Native);
        var reader = Wrap<IMFSourceReader>(new MFSourceReaderStub(1), Native);

        // These members return their HResult, so rejected arguments come back as failing values.
        Assert.Equal(unchecked((int)0x80070057), device.SetGPUThreadPriority(8).Value);
        Assert.Equal(unchecked((int)0x80070057), device.QueryResourceResidency([5, 0], new DXGI_RESIDENCY[2], 2).Value);
        Assert.Equal(MFMediaTypeStub.MF_E_ATTRIBUTENOTFOUND, type.GetMajorType(out _).Value);
        Assert.Equal(MFSourceReaderStub.MF_E_INVALIDSTREAMNUMBER, reader.SetStreamSelection(4, true).Value);
        // These members hide their HResult, so a failure comes back as an exception:
        // ArgumentException for one code, and a COMException carrying the HResult for another.
        Assert.Throws<ArgumentException>(() => device.SetMaximumFrameLatency(17));
        Assert.Equal(unchecked((int)0x887A0004), Assert.Throws<COMException>(() => adapter.CheckInterfaceSupport(Guid.Empty, out _)).HResult);
    }
}
