using Prinonix.Win32.Native.Enums.DXGI;
using Prinonix.Win32.Native.Interfaces.DXGI;
using Prinonix.Win32.Native.Interfaces.MediaFoundation;
using Prinonix.Win32.ShellLinkCOM;
using static System.Runtime.InteropServices.ComWrappers;
using IShellLinkW = Prinonix.Win32.Native.Interfaces.IShellLinkW;

/// <summary>
/// Fills a shim's native table from the table the COM generator made for the same interface;
/// the shim's own table then points the slots it handles itself at its ABI_ entry points.
/// </summary>
internal static unsafe class GeneratedVtable
{
    internal static void CopyTo<TInterface>(Span<nint> slots)
    {
        void** generated = StrategyBasedComWrappers.DefaultIUnknownInterfaceDetailsStrategy.GetIUnknownDerivedDetails(typeof(TInterface).TypeHandle)!.ManagedVirtualMethodTable;
        new ReadOnlySpan<nint>(generated, slots.Length).CopyTo(slots);
    }
}

/// <summary>
/// IDXGIFactory3's 26 slots; GetCreationFlags (25) goes to IDXGIFactory3Castable.
/// </summary>
[InlineArray(26)]
internal unsafe struct Factory3Vtable
{
    private nint _slot;

    public Factory3Vtable()
    {
        GeneratedVtable.CopyTo<IDXGIFactory3>(this);
        this[25] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, DXGI_CREATE_FACTORY_FLAGS>)&IDXGIFactory3Castable.ABI_GetCreationFlags;
    }
}

/// <summary>
/// IDXGIFactory4's 28 slots; its shim has no entry point of its own.
/// </summary>
[InlineArray(28)]
internal struct Factory4Vtable
{
    private nint _slot;

    public Factory4Vtable() => GeneratedVtable.CopyTo<IDXGIFactory4>(this);
}

/// <summary>
/// IDXGIFactory5's 29 slots; CheckFeatureSupport (28) goes to IDXGIFactory5Castable.
/// </summary>
[InlineArray(29)]
internal unsafe struct Factory5Vtable
{
    private nint _slot;

    public Factory5Vtable()
    {
        GeneratedVtable.CopyTo<IDXGIFactory5>(this);
        this[28] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, DXGI_FEATURE, void*, uint, int>)&IDXGIFactory5Castable.ABI_CheckFeatureSupport;
    }
}

/// <summary>
/// IMFActivate's 36 slots; ShutdownObject (34) and DetachObject (35) go to IMFActivateDispatch.
/// </summary>
[InlineArray(36)]
internal unsafe struct MFActivateVtable
{
    private nint _slot;

    public MFActivateVtable()
    {
        GeneratedVtable.CopyTo<IMFActivate>(this);
        this[34] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, int>)&IMFActivateDispatch.ABI_ShutdownObject;
        this[35] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, int>)&IMFActivateDispatch.ABI_DetachObject;
    }
}

/// <summary>
/// IMFAttributes' 33 slots, all the generator's.
/// </summary>
[InlineArray(33)]
internal struct MFAttributesVtable
{
    private nint _slot;

    public MFAttributesVtable() => GeneratedVtable.CopyTo<IMFAttributes>(this);
}

/// <summary>
/// Dispatch shim exposing IMFAttributes to native callers through the generator's own entry points.
/// </summary>
internal interface IAttributesDispatch : IMFAttributes
{
    [FixedAddressValueType]
    public static readonly MFAttributesVtable Vtable = new MFAttributesVtable();
}

/// <summary>
/// IShellLinkW's 21 slots; the fourteen that IShellLinkWDispatch defines go to it, the four
/// placeholders (GetIDList, GetHotkey, GetShowCmd, GetIconLocation) to the generator's.
/// </summary>
[InlineArray(21)]
internal unsafe struct ShellLinkWVtable
{
    private nint _slot;

    public ShellLinkWVtable()
    {
        GeneratedVtable.CopyTo<IShellLinkW>(this);
        this[3] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, char*, int, nint, EShellLinkGP, int>)&IShellLinkWDispatch.ABI_GetPath;
        this[5] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, nint, int>)&IShellLinkWDispatch.ABI_SetIDList;
        this[6] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, char*, int, int>)&IShellLinkWDispatch.ABI_GetDescription;
        this[7] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, ushort*, int>)&IShellLinkWDispatch.ABI_SetDescription;
        this[8] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, char*, int, int>)&IShellLinkWDispatch.ABI_GetWorkingDirectory;
        this[9] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, ushort*, int>)&IShellLinkWDispatch.ABI_SetWorkingDirectory;
        this[10] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, char*, int, int>)&IShellLinkWDispatch.ABI_GetArguments;
        this[11] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, ushort*, int>)&IShellLinkWDispatch.ABI_SetArguments;
        this[13] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, short, int>)&IShellLinkWDispatch.ABI_SetHotkey;
        this[15] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, uint, int>)&IShellLinkWDispatch.ABI_SetShowCmd;
        this[17] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, ushort*, int, int>)&IShellLinkWDispatch.ABI_SetIconLocation;
        this[18] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, ushort*, uint, int>)&IShellLinkWDispatch.ABI_SetRelativePath;
        this[19] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, nint, uint, int>)&IShellLinkWDispatch.ABI_Resolve;
        this[20] = (nint)(delegate* unmanaged[MemberFunction]<ComInterfaceDispatch*, ushort*, int>)&IShellLinkWDispatch.ABI_SetPath;
    }
}
