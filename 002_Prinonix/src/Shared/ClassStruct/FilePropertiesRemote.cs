/*
 * Describes one remote file entry as read from or written to JSON, with its type, block list,
 * audio and block patch data, and flags for patching, repair and hash marking.
 */
using Prinonix.EncTool.Parser.AssetMetadata;
using Prinonix.Preset;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Prinonix.Shared.ClassStruct;

/// <summary>
/// The converter reads and writes FileType by name, for example "Block" rather than 1, so renaming
/// a member changes the JSON it accepts.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter<FileType>))]
public enum FileType
{
    Generic,
    Block,
    Audio
}

public class FilePropertiesRemote
{
    public bool IsUsed { get; set; }
    public string N { get; set; }
    public string RN { get; set; }
    public string CRC { get; set; }
    /// <summary>
    /// Stored and settable here, unlike DataPropertiesContent's CRCArray, which is computed from
    /// CRC.
    /// </summary>
    public byte[] CRCArray { get; set; }
    public string M { get; set; }
    public FileType FT { get; set; }
    public List<XMFBlockList> BlkC { get; set; }
    public ManifestAudioPatchInfo AudioPatchInfo { get; set; }
    public BlockPatchInfo BlockPatchInfo { get; set; }
    public long S { get; set; }
    public bool IsPatchApplicable { get; set; }
    public bool IsBlockNeedRepair { get; set; }
    public bool IsHasHashMark { get; set; }
    public object AssociatedObject { get; set; }
    public object AssociatedAssetProperty { get; set; }
}
