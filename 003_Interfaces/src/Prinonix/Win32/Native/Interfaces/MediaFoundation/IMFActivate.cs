namespace Prinonix.Win32.Native.Interfaces.MediaFoundation;

[GeneratedComInterface]
[Guid("7fee9e9a-4a89-47a6-899c-b6a53a70fb67")]
public partial interface IMFActivate : IMFAttributes
{
    /// <summary>
    /// Nothing here calls it: a placeholder keeping its slot.
    /// </summary>
    [PreserveSig] HResult ActivateObject();

    [PreserveSig] HResult ShutdownObject();

    [PreserveSig] HResult DetachObject();
}
