/*
 * Declares three memberless classes in two namespaces; FilePropertiesRemote uses the two metadata
 * ones as property types.
 */
namespace Prinonix.EncTool.Parser.AssetIndex
{
    public class PkgVersionProperties
    {
    }
}

namespace Prinonix.EncTool.Parser.AssetMetadata
{
    public class ManifestAudioPatchInfo
    {
    }

    public class BlockPatchInfo
    {
    }
}
