namespace Prinonix.Win32.Native.Structs;

/// <summary>
/// A COM HRESULT: four bytes, negative on failure.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public readonly struct HResult(int value)
{
    public readonly int Value = value;

    public static HResult Ok => default;
}
