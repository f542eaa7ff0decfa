/*
 * Slot positions come from declaration order, so the thirty members fill slots 3 to 32, matching
 * the 33-entry table built for this interface; PreserveSig leaves every failure code for the
 * caller to check.
 */
namespace Prinonix.Win32.Native.Interfaces.MediaFoundation;

/// <summary>
/// A store of key/value pairs. Members that nothing here calls are parameterless placeholders
/// that only keep the later slots in place.
/// </summary>
[GeneratedComInterface]
[Guid("2cd2d921-c447-44a7-a13c-4adabfc247e3")]
public partial interface IMFAttributes
{
    /// <summary>
    /// Slot 3, the first after IUnknown; removing or reordering any placeholder shifts every later
    /// slot and sends native calls to the wrong method.
    /// </summary>
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetItem();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetItemType();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult CompareItem();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult Compare();
    /// <summary>
    /// Slot 7; reads the 32-bit value stored under guidKey, and the out value should only be used
    /// when the HResult is not negative.
    /// </summary>
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetUINT32(in Guid guidKey, out uint punValue);
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetUINT64(in Guid guidKey, out ulong punValue);
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetDouble();
    /// <summary>
    /// Slot 10; reads a GUID-valued attribute, such as a media type's major type.
    /// </summary>
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetGUID(in Guid guidKey, out Guid pGuidValue);
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetStringLength();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetString();
    /// <summary>
    /// The callee allocates the string with CoTaskMemAlloc; the marshaller copies and frees it.
    /// </summary>
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetAllocatedString(in Guid guidKey, [MarshalUsing(typeof(Utf16StringMarshaller))] out string? ppwszValue, out uint pcchLength);
    /// <summary>
    /// Slot 14, right after GetAllocatedString in slot 13; the placeholders around it only hold
    /// their positions.
    /// </summary>
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetBlobSize();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetBlob();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetAllocatedBlob();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetUnknown();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult SetItem();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult DeleteItem();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult DeleteAllItems();
    /// <summary>
    /// Slot 21; stores a 32-bit value under guid, replacing any value already kept under that key.
    /// </summary>
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult SetUINT32(in Guid guid, uint unValue);
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult SetUINT64();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult SetDouble();
    /// <summary>
    /// Slot 24; both GUIDs travel by reference because the native method takes them as REFGUID
    /// pointers.
    /// </summary>
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult SetGUID(in Guid guidKey, in Guid guidValue);
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult SetString();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult SetBlob();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult SetUnknown();
    /// <summary>
    /// LockStore and UnlockStore (slots 27 and 28) stay placeholders, so nothing here can lock the
    /// store across several calls.
    /// </summary>
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult LockStore();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult UnlockStore();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetCount();
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult GetItemByIndex();
    /// <summary>
    /// Slot 32, the last; IMFActivate's own members follow it from slot 33.
    /// </summary>
    [PreserveSig][return: MarshalAs(UnmanagedType.Error)] HResult CopyAllItems();
}
