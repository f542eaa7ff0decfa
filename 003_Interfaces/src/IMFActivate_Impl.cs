/*
 * Lets native Media Foundation callers invoke IMFActivate on a managed object through a vtable
 * object. IMFActivateDispatch is cast onto a managed object dynamically and holds the vtable at a
 * fixed address. It also supplies unmanaged entry points that recover the managed object from the
 * native dispatch pointer, call it, and turn its HRESULT or any thrown exception into an int.
 * MFAttributesInterfaceType gives the COM marshalling layer a vtable pointer and the IMFAttributes
 * IID.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Prinonix.Win32.Native.Interfaces.MediaFoundation;
using HRESULT = Prinonix.Win32.Native.Structs.HResult;
using static System.Runtime.InteropServices.ComWrappers;

/// <summary>
/// Marked for dynamic interface casting, so the runtime can resolve calls on an object that does
/// not itself implement these interfaces to the bodies defined here.
/// </summary>
[DynamicInterfaceCastableImplementation]
internal interface IMFActivateDispatch : IMFActivate, IMFAttributes
{
    /// <summary>
    /// Keeps this static struct at one fixed address, so a pointer taken to it by an interface-type
    /// class does not go stale when the garbage collector moves objects.
    /// </summary>
    [FixedAddressValueType]
    public static readonly MFActivateVtable Vtable = new MFActivateVtable();

    /// <summary>
    /// These attribute members get bodies only so the interface is complete; a managed call that
    /// lands on one throws UnreachableException rather than returning an HRESULT.
    /// </summary>
    HRESULT IMFAttributes.GetItem() => throw new UnreachableException();
    HRESULT IMFAttributes.GetItemType() => throw new UnreachableException();
    HRESULT IMFAttributes.CompareItem() => throw new UnreachableException();
    HRESULT IMFAttributes.Compare() => throw new UnreachableException();
    HRESULT IMFAttributes.GetUINT32(in Guid guidKey, out uint punValue) => throw new UnreachableException();
    HRESULT IMFAttributes.GetUINT64(in Guid guidKey, out ulong punValue) => throw new UnreachableException();
    HRESULT IMFAttributes.GetDouble() => throw new UnreachableException();
    HRESULT IMFAttributes.GetGUID(in Guid guidKey, out Guid pGuidValue) => throw new UnreachableException();
    HRESULT IMFAttributes.GetStringLength() => throw new UnreachableException();
    HRESULT IMFAttributes.GetString() => throw new UnreachableException();
    HRESULT IMFAttributes.GetAllocatedString(in Guid guidKey, out string? ppwszValue, out uint pcchLength) => throw new UnreachableException();
    HRESULT IMFAttributes.GetBlobSize() => throw new UnreachableException();
    HRESULT IMFAttributes.GetBlob() => throw new UnreachableException();
    HRESULT IMFAttributes.GetAllocatedBlob() => throw new UnreachableException();
    HRESULT IMFAttributes.GetUnknown() => throw new UnreachableException();
    HRESULT IMFAttributes.SetItem() => throw new UnreachableException();
    HRESULT IMFAttributes.DeleteItem() => throw new UnreachableException();
    HRESULT IMFAttributes.DeleteAllItems() => throw new UnreachableException();
    HRESULT IMFAttributes.SetUINT32(in Guid guid, uint unValue) => throw new UnreachableException();
    HRESULT IMFAttributes.SetUINT64() => throw new UnreachableException();
    HRESULT IMFAttributes.SetDouble() => throw new UnreachableException();
    HRESULT IMFAttributes.SetGUID(in Guid guidKey, in Guid guidValue) => throw new UnreachableException();
    HRESULT IMFAttributes.SetString() => throw new UnreachableException();
    HRESULT IMFAttributes.SetBlob() => throw new UnreachableException();
    HRESULT IMFAttributes.SetUnknown() => throw new UnreachableException();
    HRESULT IMFAttributes.LockStore() => throw new UnreachableException();
    HRESULT IMFAttributes.UnlockStore() => throw new UnreachableException();
    HRESULT IMFAttributes.GetCount() => throw new UnreachableException();
    HRESULT IMFAttributes.GetItemByIndex() => throw new UnreachableException();
    HRESULT IMFAttributes.CopyAllItems() => throw new UnreachableException();

    /// <summary>
    /// Called from native code with the member-function convention; the first argument is the
    /// dispatch pointer that identifies which managed object the call is for.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_ShutdownObject(ComInterfaceDispatch* __this_native)
    {
        IMFActivate? instance = null;
        HRESULT _retVal = default;
        int _result;

        try
        {
            // Recovers the managed object behind the native pointer; a failure here is caught like
            // any exception from ShutdownObject itself.
            instance = ComInterfaceDispatch.GetInstance<IMFActivate>(__this_native);
            _retVal = instance.ShutdownObject();
            // HRESULT and int share one layout, so the bit cast passes the managed status to the
            // native caller unchanged.
            _result = Unsafe.BitCast<HRESULT, int>(_retVal);
        }
        catch (Exception _exception)
        {
            // No exception may leave an UnmanagedCallersOnly method, so it is mapped to an HRESULT
            // instead; a COMException, for example, yields its own ErrorCode.
            _result = Marshal.GetHRForException(_exception);
        }

        return _result;
    }

    /// <summary>
    /// Same shape as ABI_ShutdownObject, forwarding to DetachObject instead.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_DetachObject(ComInterfaceDispatch* __this_native)
    {
        IMFActivate? instance = null;
        HRESULT _retVal = default;
        int _result;

        try
        {
            instance = ComInterfaceDispatch.GetInstance<IMFActivate>(__this_native);
            _retVal = instance.DetachObject();
            _result = Unsafe.BitCast<HRESULT, int>(_retVal);
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }

        return _result;
    }

}

/// <summary>
/// Describes the IMFAttributes COM interface to the marshalling layer through a pointer to its
/// managed vtable and its IID.
/// </summary>
internal unsafe class MFAttributesInterfaceType : IIUnknownInterfaceType
{
    /// <summary>
    /// Unsafe.AsRef drops the readonly reference so Unsafe.AsPointer can take the field's address,
    /// which holds only because the field sits at a fixed address.
    /// </summary>
    public static void** ManagedVirtualMethodTable => (void**)Unsafe.AsPointer(ref Unsafe.AsRef(in IAttributesDispatch.Vtable));
    /// <summary>
    /// Type.GUID reads the interface's GuidAttribute, so the IID stays tied to the interface
    /// declaration.
    /// </summary>
    public static Guid Iid { get; } = typeof(IMFAttributes).GUID;
}
