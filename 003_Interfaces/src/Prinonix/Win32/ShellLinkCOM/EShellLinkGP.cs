namespace Prinonix.Win32.ShellLinkCOM;

/// <summary>
/// The SLGP_ flags of IShellLinkW.GetPath.
/// </summary>
[Flags]
public enum EShellLinkGP : uint
{
    SLGP_SHORTPATH = 0x1,
    SLGP_UNCPRIORITY = 0x2,
    SLGP_RAWPATH = 0x4,
    SLGP_RELATIVEPRIORITY = 0x8
}
