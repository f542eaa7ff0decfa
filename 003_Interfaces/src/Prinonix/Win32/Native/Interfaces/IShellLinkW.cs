using Prinonix.Win32.ShellLinkCOM;

namespace Prinonix.Win32.Native.Interfaces;

/// <summary>
/// A shell link, in Windows' slot order. GetIDList, GetHotkey, GetShowCmd and GetIconLocation are
/// parameterless placeholders that only keep the later slots in place.
/// </summary>
[GeneratedComInterface(StringMarshalling = StringMarshalling.Utf16)]
[Guid("000214f9-0000-0000-c000-000000000046")]
public unsafe partial interface IShellLinkW
{
    void GetPath(char* pszFile, int cchMaxPath, nint pfd, EShellLinkGP fFlags);
    void GetIDList();
    void SetIDList(nint pidl);
    void GetDescription(char* pszName, int cchMaxName);
    void SetDescription(string? pszName);
    void GetWorkingDirectory(char* pszDir, int cchMaxPath);
    void SetWorkingDirectory(string? pszDir);
    void GetArguments(char* pszArgs, int cchMaxPath);
    void SetArguments(string? pszArgs);
    void GetHotkey();
    void SetHotkey(short wHotkey);
    void GetShowCmd();
    void SetShowCmd(uint iShowCmd);
    void GetIconLocation();
    void SetIconLocation(string? pszIconPath, int iIcon);
    void SetRelativePath(string? pszPathRel, uint dwReserved);
    void Resolve(nint windowHandle, uint fFlags);
    void SetPath(string? pszFile);
}
