// Stand-in for Windows' Media Foundation runtime (a media type and a source reader), which these
// machines lack. It does only what a caller of IMFMediaType, IMFAttributes and IMFSourceReader
// calls here; the rest throws NotImplementedException.
using System.Collections.Generic;
using Prinonix.Win32.Native.Interfaces.MediaFoundation;

namespace Stubs.Win32;

/// <summary>
/// A media type: an attribute store keyed by GUID, holding uint, ulong, Guid or string values.
/// </summary>
[GeneratedComClass]
public partial class MFMediaTypeStub : IMFMediaType
{
    public static readonly Guid MF_MT_MAJOR_TYPE = new("48eba18e-f8c9-4687-bf11-0a74c9f96a8f");
    public static readonly Guid MF_MT_SUBTYPE = new("f7e34c9a-42e8-4714-b74b-cb29d72c35e5");
    public static readonly Guid MF_MT_ALL_SAMPLES_INDEPENDENT = new("c9173739-5e56-461c-b713-46fb995cb95f");
    public static readonly Guid MF_MT_FRAME_SIZE = new("1652c33d-d6b2-4012-b834-72030849a37d");

    public const int MF_E_ATTRIBUTENOTFOUND = unchecked((int)0xC00D36E6);
    public const int MF_E_INVALIDTYPE = unchecked((int)0xC00D36B4);
    public const uint MF_MEDIATYPE_EQUAL_MAJOR_TYPES = 1, MF_MEDIATYPE_EQUAL_FORMAT_TYPES = 2, MF_MEDIATYPE_EQUAL_FORMAT_DATA = 4;

    public Dictionary<Guid, object> Items { get; } = [];

    private HResult Get<T>(Guid key, out T value)
    {
        value = default;
        if (!Items.TryGetValue(key, out object item))
            return new HResult(MF_E_ATTRIBUTENOTFOUND);
        if (item is not T typed)
            return new HResult(MF_E_INVALIDTYPE);
        value = typed;
        return HResult.Ok;
    }

    public HResult GetUINT32(in Guid guidKey, out uint punValue) => Get(guidKey, out punValue);
    public HResult GetUINT64(in Guid guidKey, out ulong punValue) => Get(guidKey, out punValue);
    public HResult GetGUID(in Guid guidKey, out Guid pGuidValue) => Get(guidKey, out pGuidValue);

    public HResult GetAllocatedString(in Guid guidKey, out string? ppwszValue, out uint pcchLength)
    {
        HResult hr = Get(guidKey, out ppwszValue);
        pcchLength = (uint)(ppwszValue?.Length ?? 0);
        return hr;
    }

    public HResult SetUINT32(in Guid guid, uint unValue)
    {
        Items[guid] = unValue;
        return HResult.Ok;
    }

    public HResult SetGUID(in Guid guidKey, in Guid guidValue)
    {
        Items[guidKey] = guidValue;
        return HResult.Ok;
    }

    public HResult GetMajorType(out Guid pguidMajorType) => Get(MF_MT_MAJOR_TYPE, out pguidMajorType);

    /// <summary>
    /// Compressed unless MF_MT_ALL_SAMPLES_INDEPENDENT says every sample stands alone.
    /// </summary>
    public HResult IsCompressedFormat(out bool pfCompressed)
    {
        pfCompressed = Get(MF_MT_ALL_SAMPLES_INDEPENDENT, out uint independent).Value != 0 || independent == 0;
        return HResult.Ok;
    }

    /// <summary>
    /// Sets a flag for each part that matches (major type, subtype, and every attribute of this
    /// type as read back from the other); S_FALSE unless all match.
    /// </summary>
    public HResult IsEqual(IMFMediaType pIMediaType, out uint pdwFlags)
    {
        pdwFlags = 0;
        if (pIMediaType.GetMajorType(out Guid major).Value == 0 && Items.TryGetValue(MF_MT_MAJOR_TYPE, out object mine) && mine.Equals(major))
            pdwFlags |= MF_MEDIATYPE_EQUAL_MAJOR_TYPES;
        if (pIMediaType.GetGUID(MF_MT_SUBTYPE, out Guid subtype).Value == 0 && Items.TryGetValue(MF_MT_SUBTYPE, out mine) && mine.Equals(subtype))
            pdwFlags |= MF_MEDIATYPE_EQUAL_FORMAT_TYPES;
        bool dataEqual = true;
        foreach ((Guid key, object value) in Items)
        {
            dataEqual &= value switch
            {
                uint u => pIMediaType.GetUINT32(key, out uint other).Value == 0 && other == u,
                ulong l => pIMediaType.GetUINT64(key, out ulong other).Value == 0 && other == l,
                Guid g => pIMediaType.GetGUID(key, out Guid other).Value == 0 && other == g,
                string s => pIMediaType.GetAllocatedString(key, out string? other, out _).Value == 0 && other == s,
                _ => false,
            };
        }
        if (dataEqual)
            pdwFlags |= MF_MEDIATYPE_EQUAL_FORMAT_DATA;
        // This stub reports only the three flags above and never
        // MF_MEDIATYPE_EQUAL_FORMAT_USER_DATA (8), a flag Media Foundation also defines for
        // IsEqual; S_OK here means flags 7.
        return new HResult(pdwFlags == 7 ? 0 : 1);
    }

    /// <summary>
    /// Through COM, this member and those below fail with NotImplementedException's HResult,
    /// E_NOTIMPL, where Media Foundation implements them.
    /// </summary>
    public HResult GetRepresentation() => throw new NotImplementedException();
    public HResult FreeRepresentation() => throw new NotImplementedException();
    public HResult GetItem() => throw new NotImplementedException();
    public HResult GetItemType() => throw new NotImplementedException();
    public HResult CompareItem() => throw new NotImplementedException();
    public HResult Compare() => throw new NotImplementedException();
    public HResult GetDouble() => throw new NotImplementedException();
    public HResult GetStringLength() => throw new NotImplementedException();
    public HResult GetString() => throw new NotImplementedException();
    public HResult GetBlobSize() => throw new NotImplementedException();
    public HResult GetBlob() => throw new NotImplementedException();
    public HResult GetAllocatedBlob() => throw new NotImplementedException();
    public HResult GetUnknown() => throw new NotImplementedException();
    public HResult SetItem() => throw new NotImplementedException();
    public HResult DeleteItem() => throw new NotImplementedException();
    public HResult DeleteAllItems() => throw new NotImplementedException();
    public HResult SetUINT64() => throw new NotImplementedException();
    public HResult SetDouble() => throw new NotImplementedException();
    public HResult SetString() => throw new NotImplementedException();
    public HResult SetBlob() => throw new NotImplementedException();
    public HResult SetUnknown() => throw new NotImplementedException();
    public HResult LockStore() => throw new NotImplementedException();
    public HResult UnlockStore() => throw new NotImplementedException();
    public HResult GetCount() => throw new NotImplementedException();
    public HResult GetItemByIndex() => throw new NotImplementedException();
    public HResult CopyAllItems() => throw new NotImplementedException();
}

/// <summary>
/// A source reader over <c>streamCount</c> streams, tracking which are selected.
/// </summary>
[GeneratedComClass]
public partial class MFSourceReaderStub(int streamCount) : IMFSourceReader
{
    public const uint MF_SOURCE_READER_ALL_STREAMS = 0xFFFFFFFE;
    public const int MF_E_INVALIDSTREAMNUMBER = unchecked((int)0xC00D36B3);

    public bool[] Selected { get; } = new bool[streamCount];

    public HResult SetStreamSelection(uint dwStreamIndex, bool fSelected)
    {
        // Media Foundation also accepts MF_SOURCE_READER_FIRST_VIDEO_STREAM and
        // MF_SOURCE_READER_FIRST_AUDIO_STREAM here. This stub answers both with
        // MF_E_INVALIDSTREAMNUMBER.
        if (dwStreamIndex == MF_SOURCE_READER_ALL_STREAMS)
            Array.Fill(Selected, fSelected);
        else if (dwStreamIndex < Selected.Length)
            Selected[dwStreamIndex] = fSelected;
        else
            return new HResult(MF_E_INVALIDSTREAMNUMBER);
        return HResult.Ok;
    }

    public HResult GetStreamSelection() => throw new NotImplementedException();
    public HResult GetNativeMediaType() => throw new NotImplementedException();
    public HResult GetCurrentMediaType() => throw new NotImplementedException();
    public HResult SetCurrentMediaType() => throw new NotImplementedException();
    public HResult SetCurrentPosition() => throw new NotImplementedException();
    public HResult ReadSample() => throw new NotImplementedException();
    public HResult Flush() => throw new NotImplementedException();
    public HResult GetServiceForStream() => throw new NotImplementedException();
    public HResult GetPresentationAttribute() => throw new NotImplementedException();
}
