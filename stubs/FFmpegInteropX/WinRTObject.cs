// Part of the stand-in for the native FFmpegInteropX component: managed objects handed to the
// projection as native WinRT objects through their own ComWrappers, each with a native table per
// interface at the slots the projection calls (IUnknown 0-2, IInspectable 3-5, members from 6).
using System.Collections.Generic;
using WinRT;
using static System.Runtime.InteropServices.ComWrappers;

namespace Stubs.FFmpegInteropX;

/// <summary>
/// A stand-in WinRT object: its runtime class name and its interfaces' native tables.
/// </summary>
public abstract class WinRTObject
{
    public static readonly Guid IID_IClosable = ABI.System.IDisposableMethods.IID;

    internal abstract string RuntimeClassName { get; }

    internal abstract InterfaceTables Vtables { get; }

    /// <summary>
    /// An owned pointer to this object's interface <paramref name="iid"/>, or zero.
    /// </summary>
    internal nint GetInterface(Guid iid)
    {
        nint unknown = StandInComWrappers.Instance.GetOrCreateComInterfaceForObject(this, CreateComInterfaceFlags.None);
        Marshal.QueryInterface(unknown, in iid, out nint result);
        Marshal.Release(unknown);
        return result;
    }

    /// <summary>
    /// Runs a native entry point's body on the object behind <paramref name="thisPtr"/>; an
    /// exception becomes its HRESULT.
    /// </summary>
    internal static unsafe int Invoke<T>(nint thisPtr, Action<T> body) where T : class
    {
        try
        {
            body(ComInterfaceDispatch.GetInstance<T>((ComInterfaceDispatch*)thisPtr));
            return 0;
        }
        catch (Exception e)
        {
            return ExceptionHelpers.GetHRForException(e);
        }
    }

    [UnmanagedCallersOnly]
    private static unsafe int GetIids(nint thisPtr, uint* count, Guid** iids)
    {
        *count = 0;
        *iids = null;
        return 0;
    }

    [UnmanagedCallersOnly]
    private static unsafe int GetRuntimeClassName(nint thisPtr, nint* name)
        => Invoke(thisPtr, (WinRTObject o) => *name = MarshalString.FromManaged(o.RuntimeClassName));

    [UnmanagedCallersOnly]
    private static unsafe int GetTrustLevel(nint thisPtr, int* level)
    {
        *level = 0;
        return 0;
    }

    [UnmanagedCallersOnly]
    private static int NotImplemented(nint thisPtr) => unchecked((int)0x80004001);

    /// <summary>
    /// The native tables of one kind of object, built once and kept for the process.
    /// </summary>
    internal sealed unsafe class InterfaceTables
    {
        public readonly ComInterfaceEntry* Entries;
        public readonly int Count;

        public InterfaceTables(params (Guid Iid, (int Slot, nint Function)[] Slots)[] interfaces)
        {
            List<ComInterfaceEntry> entries = [];
            foreach ((Guid iid, (int Slot, nint Function)[] slots) in interfaces)
            {
                // Members nobody calls here answer E_NOTIMPL, up to a table longer than any of these interfaces'.
                int size = slots.Select(s => s.Slot + 1).Append(64).Max();
                var table = (nint*)NativeMemory.Alloc((nuint)(size * sizeof(nint)));
                GetIUnknownImpl(out table[0], out table[1], out table[2]);
                table[3] = (nint)(delegate* unmanaged<nint, uint*, Guid**, int>)&GetIids;
                table[4] = (nint)(delegate* unmanaged<nint, nint*, int>)&GetRuntimeClassName;
                table[5] = (nint)(delegate* unmanaged<nint, int*, int>)&GetTrustLevel;
                for (int i = 6; i < size; i++)
                    table[i] = (nint)(delegate* unmanaged<nint, int>)&NotImplemented;
                foreach ((int slot, nint function) in slots)
                    table[slot] = function;
                entries.Add(new() { IID = iid, Vtable = (nint)table });
            }
            // Every table starts as IInspectable; the objects are free-threaded.
            entries.Add(new() { IID = WinRT.Interop.IID.IID_IInspectable, Vtable = entries[0].Vtable });
            entries.Add(new() { IID = WinRT.Interop.IID.IID_IAgileObject, Vtable = entries[0].Vtable });
            Count = entries.Count;
            Entries = (ComInterfaceEntry*)NativeMemory.Alloc((nuint)(Count * sizeof(ComInterfaceEntry)));
            entries.CopyTo(new Span<ComInterfaceEntry>(Entries, Count));
        }
    }
}

/// <summary>
/// A class's activation factory: IActivationFactory.ActivateInstance (slot 6) makes a new instance.
/// </summary>
public sealed class ActivationFactoryStandIn(string className, Func<WinRTObject> create) : WinRTObject
{
    private static unsafe readonly InterfaceTables s_vtables = new((WinRT.Interop.IID.IID_IActivationFactory, [(6, (nint)(delegate* unmanaged<nint, nint*, int>)&ActivateInstance)]));

    internal override string RuntimeClassName => className;

    internal override InterfaceTables Vtables => s_vtables;

    private WinRTObject Create() => create();

    [UnmanagedCallersOnly]
    private static unsafe int ActivateInstance(nint thisPtr, nint* instance)
        => Invoke(thisPtr, (ActivationFactoryStandIn o) => *instance = o.Create().GetInterface(WinRT.Interop.IID.IID_IInspectable));
}

internal sealed unsafe class StandInComWrappers : ComWrappers
{
    public static readonly StandInComWrappers Instance = new();

    protected override ComInterfaceEntry* ComputeVtables(object obj, CreateComInterfaceFlags flags, out int count)
    {
        WinRTObject.InterfaceTables vtables = ((WinRTObject)obj).Vtables;
        count = vtables.Count;
        return vtables.Entries;
    }

    protected override object CreateObject(nint externalComObject, CreateObjectFlags flags) => throw new NotSupportedException();

    protected override void ReleaseObjects(System.Collections.IEnumerable objects) => throw new NotSupportedException();
}
