/*
 * Holds one data entry's name, CRC text, size, type and status. Its local path and remote URL are
 * derived on every read, so changing BaseURL, BasePath, N or CRC updates them at once.
 */
using System;
using System.IO;
using System.Text.Json.Serialization;

namespace Prinonix.Shared.ClassStruct;

public enum CachesType
{
}

public enum CachesDataStatus
{
}

public class PatchDataPropertiesContent
{
}

public class DataProperties
{
}

public class DataPropertiesContent
{
    /// <summary>
    /// The local name keeps CRC's case while the remote name lowercases it: N "a" and CRC "AB12"
    /// give "a_AB12" locally and "a_ab12" remotely.
    /// </summary>
    public string ConcatN => $"{N}_{CRC}";
    public string ConcatNRemote => $"{N}_{CRCLower}";
    public string BaseURL { get; set; }
    public string BasePath { get; set; }
    /// <summary>
    /// Trailing slashes are trimmed, so BaseURL "base/" yields "base/a_ab12"; a null BaseURL yields
    /// "/a_ab12".
    /// </summary>
    public string ConcatURL => $"{BaseURL?.TrimEnd('/')}/{ConcatNRemote}";
    public string ConcatPath => Path.Combine(BasePath ?? "", ConcatN);
    public string N { get; set; }
    public string CRC { get; set; }
    /// <summary>
    /// Convert.FromHexString throws FormatException on odd-length or non-hex CRC text.
    /// </summary>
    public byte[] CRCArray => CRC is null ? null : Convert.FromHexString(CRC);
    public string CRCLower => CRC?.ToLowerInvariant();
    /// <summary>
    /// CS accepts both a JSON number and a quoted number such as "1024".
    /// </summary>
    [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
    public long CS { get; set; }
    public CachesType DataType { get; set; }
    public CachesDataStatus Status { get; set; }
    public PatchDataPropertiesContent PatchProperty { get; set; }
}
