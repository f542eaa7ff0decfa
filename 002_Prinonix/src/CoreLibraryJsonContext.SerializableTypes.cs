using Microsoft.Extensions.Logging;
using Sentry;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Prinonix
{
    [JsonSerializable(typeof(Shared.ClassStruct.DataProperties))]
    [JsonSerializable(typeof(EncTool.Parser.AssetIndex.PkgVersionProperties))]
    [JsonSerializable(typeof(Shared.ClassStruct.DataPropertiesContent))]
    [JsonSerializable(typeof(Shared.ClassStruct.FilePropertiesRemote[]))]
    [JsonSerializable(typeof(List<Shared.ClassStruct.FilePropertiesRemote>))]
    [JsonSerializable(typeof(Dictionary<string, string>))]
    public sealed partial class CoreLibraryJsonContext : JsonSerializerContext;
}
