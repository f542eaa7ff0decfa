/*
 * Windows' 64-bit locally unique identifier, split into low and high halves.
 */
namespace Prinonix.Win32.Native.Structs;

[StructLayout(LayoutKind.Sequential)]
public struct LUID
{
    public uint LowPart;
    public int HighPart;
}
