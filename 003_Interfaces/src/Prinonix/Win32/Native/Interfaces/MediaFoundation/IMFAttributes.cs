namespace Prinonix.Win32.Native.Interfaces.MediaFoundation;

/// <summary>
/// A store of key/value pairs. Members that nothing here calls are parameterless placeholders
/// that only keep the later slots in place.
/// </summary>
[GeneratedComInterface]
[Guid("2cd2d921-c447-44a7-a13c-4adabfc247e3")]
public partial interface IMFAttributes
{
    [PreserveSig] HResult GetItem();
    [PreserveSig] HResult GetItemType();
    [PreserveSig] HResult CompareItem();
    [PreserveSig] HResult Compare();
    [PreserveSig] HResult GetUINT32(in Guid guidKey, out uint punValue);
    [PreserveSig] HResult GetUINT64(in Guid guidKey, out ulong punValue);
    [PreserveSig] HResult GetDouble();
    [PreserveSig] HResult GetGUID(in Guid guidKey, out Guid pGuidValue);
    [PreserveSig] HResult GetStringLength();
    [PreserveSig] HResult GetString();
    /// <summary>
    /// The callee allocates the string with CoTaskMemAlloc; the marshaller copies and frees it.
    /// </summary>
    [PreserveSig] HResult GetAllocatedString(in Guid guidKey, [MarshalUsing(typeof(Utf16StringMarshaller))] out string? ppwszValue, out uint pcchLength);
    [PreserveSig] HResult GetBlobSize();
    [PreserveSig] HResult GetBlob();
    [PreserveSig] HResult GetAllocatedBlob();
    [PreserveSig] HResult GetUnknown();
    [PreserveSig] HResult SetItem();
    [PreserveSig] HResult DeleteItem();
    [PreserveSig] HResult DeleteAllItems();
    [PreserveSig] HResult SetUINT32(in Guid guid, uint unValue);
    [PreserveSig] HResult SetUINT64();
    [PreserveSig] HResult SetDouble();
    [PreserveSig] HResult SetGUID(in Guid guidKey, in Guid guidValue);
    [PreserveSig] HResult SetString();
    [PreserveSig] HResult SetBlob();
    [PreserveSig] HResult SetUnknown();
    [PreserveSig] HResult LockStore();
    [PreserveSig] HResult UnlockStore();
    [PreserveSig] HResult GetCount();
    [PreserveSig] HResult GetItemByIndex();
    [PreserveSig] HResult CopyAllItems();
}
