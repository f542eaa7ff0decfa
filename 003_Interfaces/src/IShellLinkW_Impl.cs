/*
 * Lets native shell callers invoke IShellLinkW on a managed object. IShellLinkWDispatch holds the
 * fixed-address vtable and one unmanaged entry point per exposed method. Each entry point recovers
 * the managed object from the native dispatch pointer, copies any incoming UTF-16 string pointer
 * into a managed string, and calls the matching method. It returns 0 when that method returns
 * normally, or an HRESULT derived from any thrown exception. MFActivateInterfaceType publishes the
 * IMFActivate vtable pointer and IID for the COM marshalling layer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Prinonix.Win32.Native.Interfaces;
using Prinonix.Win32.Native.Interfaces.MediaFoundation;
using HRESULT = Prinonix.Win32.Native.Structs.HResult;
using Prinonix.Win32.ShellLinkCOM;
using static System.Runtime.InteropServices.ComWrappers;

#pragma warning disable CS0612

/// <summary>
/// As with the attribute dispatch, dynamic casting routes calls on the wrapped object to the bodies
/// in this interface.
/// </summary>
[DynamicInterfaceCastableImplementation]
internal interface IShellLinkWDispatch : Prinonix.Win32.Native.Interfaces.IShellLinkW
{
    /// <summary>
    /// Fixed address so a pointer taken to this vtable stays valid while native code holds it.
    /// </summary>
    [FixedAddressValueType]
    public static readonly ShellLinkWVtable Vtable = new ShellLinkWVtable();

    /// <summary>
    /// Forwards the caller's raw output buffer, its capacity in chars and the pfd pointer
    /// untouched; the managed GetPath writes straight into native memory, so keeping within
    /// cchMaxPath rests on that implementation.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_GetPath(ComInterfaceDispatch* __this_native, char* pszFile, int cchMaxPath, nint pfd, EShellLinkGP fFlags)
    {
        IShellLinkW? instance = null;
        int _result;
        try
        {
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            // Nothing from this call feeds _result; returning without throwing is reported as 0,
            // the success code.
            instance.GetPath(pszFile, cchMaxPath, pfd, fFlags);
            _result = 0;
        }
        catch (Exception _exception)
        {
            // Exceptions become the HRESULT handed back to native code, because none may propagate
            // out of an UnmanagedCallersOnly method.
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// The item ID list arrives as an opaque nint and is passed on unchanged, with no conversion or
    /// null check here.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_SetIDList(ComInterfaceDispatch* __this_native, nint pidl)
    {
        IShellLinkW? instance = null;
        int _result;
        try
        {
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.SetIDList(pidl);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// Like ABI_GetPath, this hands the native buffer and its length cchMaxName straight to the
    /// managed method.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_GetDescription(ComInterfaceDispatch* __this_native, char* pszName, int cchMaxName)
    {
        IShellLinkW? instance = null;
        int _result;
        try
        {
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.GetDescription(pszName, cchMaxName);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// Setter pattern: the native UTF-16 string is first copied into a managed string, so the
    /// managed method never sees the native pointer.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_SetDescription(ComInterfaceDispatch* __this_native, ushort* __pszName_native)
    {
        IShellLinkW? instance = null;
        string? pszName = null;
        int _result;
        try
        {
            // A null pointer yields a null string, so SetDescription may receive null; converting
            // inside the try also turns any conversion failure into an HRESULT.
            pszName = Utf16StringMarshaller.ConvertToManaged(__pszName_native);
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.SetDescription(pszName);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// Same buffer pass-through as ABI_GetPath, with cchMaxPath bounding the directory text.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_GetWorkingDirectory(ComInterfaceDispatch* __this_native, char* pszDir, int cchMaxPath)
    {
        IShellLinkW? instance = null;
        int _result;
        try
        {
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.GetWorkingDirectory(pszDir, cchMaxPath);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// Same copy-then-call order as ABI_SetDescription, for the working directory.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_SetWorkingDirectory(ComInterfaceDispatch* __this_native, ushort* __pszDir_native)
    {
        IShellLinkW? instance = null;
        string? pszDir = null;
        int _result;
        try
        {
            pszDir = Utf16StringMarshaller.ConvertToManaged(__pszDir_native);
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.SetWorkingDirectory(pszDir);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// Buffer pass-through like ABI_GetPath; the capacity parameter here is also named cchMaxPath.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_GetArguments(ComInterfaceDispatch* __this_native, char* pszArgs, int cchMaxPath)
    {
        IShellLinkW? instance = null;
        int _result;
        try
        {
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.GetArguments(pszArgs, cchMaxPath);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// Copies the argument string before calling SetArguments, as the other setters do.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_SetArguments(ComInterfaceDispatch* __this_native, ushort* __pszArgs_native)
    {
        IShellLinkW? instance = null;
        string? pszArgs = null;
        int _result;
        try
        {
            pszArgs = Utf16StringMarshaller.ConvertToManaged(__pszArgs_native);
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.SetArguments(pszArgs);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// The hotkey word goes through as a signed short, with no range check here.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_SetHotkey(ComInterfaceDispatch* __this_native, short wHotkey)
    {
        IShellLinkW? instance = null;
        int _result;
        try
        {
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.SetHotkey(wHotkey);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// No check is made here on iShowCmd; the value reaches SetShowCmd unchanged.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_SetShowCmd(ComInterfaceDispatch* __this_native, uint iShowCmd)
    {
        IShellLinkW? instance = null;
        int _result;
        try
        {
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.SetShowCmd(iShowCmd);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// Only the path is converted; the icon index iIcon passes through as is, so a negative value
    /// reaches SetIconLocation unchanged.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_SetIconLocation(ComInterfaceDispatch* __this_native, ushort* __pszIconPath_native, int iIcon)
    {
        IShellLinkW? instance = null;
        string? pszIconPath = null;
        int _result;
        try
        {
            pszIconPath = Utf16StringMarshaller.ConvertToManaged(__pszIconPath_native);
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.SetIconLocation(pszIconPath, iIcon);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// dwReserved is forwarded without inspection alongside the converted relative path.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_SetRelativePath(ComInterfaceDispatch* __this_native, ushort* __pszPathRel_native, uint dwReserved)
    {
        IShellLinkW? instance = null;
        string? pszPathRel = null;
        int _result;
        try
        {
            pszPathRel = Utf16StringMarshaller.ConvertToManaged(__pszPathRel_native);
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.SetRelativePath(pszPathRel, dwReserved);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// The window handle and flags go to Resolve unchanged; as with the other entry points, only a
    /// thrown exception produces a failure code.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_Resolve(ComInterfaceDispatch* __this_native, nint windowHandle, uint fFlags)
    {
        IShellLinkW? instance = null;
        int _result;
        try
        {
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.Resolve(windowHandle, fFlags);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

    /// <summary>
    /// Last setter, using the same copy-then-call order as ABI_SetDescription.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = [typeof(CallConvMemberFunction)])]
    internal unsafe static int ABI_SetPath(ComInterfaceDispatch* __this_native, ushort* __pszFile_native)
    {
        IShellLinkW? instance = null;
        string? pszFile = null;
        int _result;
        try
        {
            pszFile = Utf16StringMarshaller.ConvertToManaged(__pszFile_native);
            instance = ComInterfaceDispatch.GetInstance<IShellLinkW>(__this_native);
            instance.SetPath(pszFile);
            _result = 0;
        }
        catch (Exception _exception)
        {
            _result = Marshal.GetHRForException(_exception);
        }
        return _result;
    }

}

/// <summary>
/// Describes IMFActivate to the COM marshalling layer by pointing at IMFActivateDispatch's fixed
/// vtable and the IID from IMFActivate's GuidAttribute.
/// </summary>
internal unsafe class MFActivateInterfaceType : IIUnknownInterfaceType
{
    /// <summary>
    /// The address is taken again on each read; it stays the same only because Vtable is a
    /// fixed-address field.
    /// </summary>
    public static void** ManagedVirtualMethodTable => (void**)Unsafe.AsPointer(ref Unsafe.AsRef(in IMFActivateDispatch.Vtable));
    public static Guid Iid { get; } = typeof(IMFActivate).GUID;
}

#pragma warning restore CS0612
