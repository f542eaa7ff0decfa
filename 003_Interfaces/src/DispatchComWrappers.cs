/*
 * Builds, once per managed type, the COM interface table that a wrapped object exposes, picking
 * entries by which supported interfaces the type implements. The table lives in memory tied to the
 * type, so it never needs freeing.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Prinonix.Win32.Native.Interfaces;
using Prinonix.Win32.Native.Interfaces.DXGI;
using Prinonix.Win32.Native.Interfaces.MediaFoundation;

namespace Prinonix.Win32.Native;

/// <summary>
/// Hands managed DXGI factories, IMFActivate, IMFAttributes and IShellLinkW objects to native
/// callers through the dispatch shims' tables. Wrapping native pointers is left to
/// StrategyBasedComWrappers.
/// </summary>
public sealed unsafe class DispatchComWrappers : ComWrappers
{
    /// <summary>
    /// Caches each type's table pointer and entry count. Under a race GetOrAdd may run the builder
    /// more than once but keeps one result.
    /// </summary>
    private static readonly ConcurrentDictionary<Type, (nint Entries, int Count)> s_entries = new();

    protected override ComInterfaceEntry* ComputeVtables(object obj, CreateComInterfaceFlags flags, out int count)
    {
        (nint entries, count) = s_entries.GetOrAdd(obj.GetType(), static type =>
        {
            List<ComInterfaceEntry> list = [];
            if (type.IsAssignableTo(typeof(IDXGIFactory3)))
            {
                list.Add(Entry<Factory3InterfaceType>());
                // IDXGIObject, IDXGIFactory, 1 and 2 answer QueryInterface too: their slots begin Factory3's table.
                foreach (Type baseInterface in typeof(IDXGIFactory3).GetInterfaces())
                    list.Add(new() { IID = baseInterface.GUID, Vtable = (nint)Factory3InterfaceType.ManagedVirtualMethodTable });
            }
            // Each check is independent, so a type gets one entry for every listed interface it
            // implements.
            if (type.IsAssignableTo(typeof(IDXGIFactory4))) list.Add(Entry<Factory4InterfaceType>());
            if (type.IsAssignableTo(typeof(IDXGIFactory5))) list.Add(Entry<LatestFactoryInterfaceType>());
            if (type.IsAssignableTo(typeof(IMFActivate))) list.Add(Entry<MFActivateInterfaceType>());
            if (type.IsAssignableTo(typeof(IMFAttributes))) list.Add(Entry<MFAttributesInterfaceType>());
            if (type.IsAssignableTo(typeof(IShellLinkW)))
                list.Add(new() { IID = typeof(IShellLinkW).GUID, Vtable = (nint)Unsafe.AsPointer(ref Unsafe.AsRef(in IShellLinkWDispatch.Vtable)) });
            // Type-associated memory lives as long as the type. A type matching no check gets an
            // empty table and count 0.
            var entries = (ComInterfaceEntry*)RuntimeHelpers.AllocateTypeAssociatedMemory(type, sizeof(ComInterfaceEntry) * list.Count);
            list.CopyTo(new Span<ComInterfaceEntry>(entries, list.Count));
            return ((nint)entries, list.Count);
        });
        return (ComInterfaceEntry*)entries;
    }

    /// <summary>
    /// Reads the interface type's static IID and managed vtable to form one entry.
    /// </summary>
    private static ComInterfaceEntry Entry<T>() where T : IIUnknownInterfaceType
        => new() { IID = T.Iid, Vtable = (nint)T.ManagedVirtualMethodTable };

    /// <summary>
    /// Wrapping native pointers is unsupported here and always throws.
    /// </summary>
    protected override object CreateObject(nint externalComObject, CreateObjectFlags flags) => throw new NotSupportedException();

    protected override void ReleaseObjects(IEnumerable objects) => throw new NotSupportedException();
}
