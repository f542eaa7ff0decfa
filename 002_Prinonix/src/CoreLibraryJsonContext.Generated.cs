/*
 * Tells System.Text.Json how to read and write FilePropertiesRemote, its arrays and lists,
 * DataPropertiesContent, a set of member-less classes, three enums, a string dictionary and a few
 * primitives. A metadata request enters through the explicit IJsonTypeInfoResolver.GetTypeInfo,
 * which picks one Create_ method by exact type. Every Create_ method first asks
 * TryGetTypeInfoForRuntimeCustomConverter whether a converter in the options claims the type. Only
 * when none does does it build object, collection or value metadata of its own, and either way it
 * tags the result with this context as its originating resolver. The typed accessors in the middle
 * keep each context's resolved metadata after the first read, and Default shares one context over
 * a copy of s_defaultOptions.
 */
namespace Prinonix
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Prinonix.Shared.ClassStruct.DataProperties))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Prinonix.EncTool.Parser.AssetIndex.PkgVersionProperties))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Prinonix.Shared.ClassStruct.DataPropertiesContent))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.List<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, string>))]
    public sealed partial class CoreLibraryJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the member list for FilePropertiesRemote: sixteen JsonPropertyInfo entries, each
        /// wired to a static getter and setter that cast the boxed instance. The array order is the
        /// order members are written, so IsUsed comes first and AssociatedAssetProperty last. Every
        /// entry leaves Converter and JsonPropertyName null, so the member type's own metadata from
        /// this resolver decides its JSON form, and the C# name is the key (e.g. "CRC") unless the
        /// options carry a naming policy.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FilePropertiesRemotePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size 16 must match the number of blocks below; each slot from 0 to 15 is filled
            // exactly once, and an unfilled slot would leave a null entry in the member list.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[16];

            // IsUsed is a bool, a value type, so WhenWritingNull never drops it; false is still
            // written as "IsUsed": false.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                // These flags describe the member as a public, non-virtual property with no
                // JsonInclude marker and no extension-data role; they are the same in all sixteen
                // blocks, so edits usually touch only the type, getter, setter and names.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).IsUsed,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).IsUsed = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<IsUsed>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            // CreatePropertyInfo binds the entry to the options passed in, so converters and
            // naming come from those options, not from s_defaultOptions.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            // N is a string, so under WhenWritingNull a null N is left out of the output entirely
            // instead of being written as "N": null.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).N,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).N = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "N",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<N>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // RN follows the same null rule as N and is the third member written.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).RN,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).RN = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RN",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<RN>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            // CRC is held as a string, while CRCArray below holds bytes; the two are separate JSON
            // members and nothing in this metadata keeps them consistent with each other.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).CRC,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).CRC = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CRC",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<CRC>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

            // byte[] goes through ByteArrayConverter from Create_ByteArray, which writes a Base64
            // string; for example, the bytes 0x01 0x02 0x03 become "AQID". A null array is omitted
            // when writing.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).CRCArray,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).CRCArray = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CRCArray",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<CRCArray>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info4);

            // M is another string member with the same null handling as N.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).M,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).M = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "M",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<M>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

            // FT's metadata comes from Create_FileType, whose string enum converter writes the
            // member name rather than a number; as a value type, FT is never omitted.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Prinonix.Shared.ClassStruct.FileType>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).FT,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).FT = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FT",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<FT>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Prinonix.Shared.ClassStruct.FileType>(options, info6);

            // BlkC resolves through Create_ListXMFBlockList, and each element resolves through
            // Create_XMFBlockList, which lists no members. Unless a converter in the options
            // claims XMFBlockList, a list of two blocks is written as "BlkC": [{},{}].
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Prinonix.Preset.XMFBlockList>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).BlkC,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).BlkC = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlkC",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<BlkC>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Prinonix.Preset.XMFBlockList>>(options, info7);

            // AudioPatchInfo resolves to an empty-object description, so a non-null value is
            // written as {}. Reading creates a fresh instance with default members, whatever the
            // JSON object holds.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Prinonix.EncTool.Parser.AssetMetadata.ManifestAudioPatchInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).AudioPatchInfo,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).AudioPatchInfo = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AudioPatchInfo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<AudioPatchInfo>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Prinonix.EncTool.Parser.AssetMetadata.ManifestAudioPatchInfo>(options, info8);

            // BlockPatchInfo is handled the same way as AudioPatchInfo, through
            // Create_BlockPatchInfo.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Prinonix.EncTool.Parser.AssetMetadata.BlockPatchInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).BlockPatchInfo,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).BlockPatchInfo = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BlockPatchInfo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<BlockPatchInfo>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Prinonix.EncTool.Parser.AssetMetadata.BlockPatchInfo>(options, info9);

            // S is written as a JSON number by Int64Converter. Because NumberHandling is left at
            // its default, a quoted number such as "42" is accepted only if the options allow
            // reading numbers from strings.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).S,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).S = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "S",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<S>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info10);

            // No null-forgiving operator is needed here because bool cannot be null; a JSON null
            // for this member fails to read instead of being stored.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).IsPatchApplicable,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).IsPatchApplicable = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsPatchApplicable",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<IsPatchApplicable>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info11);

            // IsBlockNeedRepair is a bool flag handled like IsPatchApplicable: it is always
            // written and cannot be read from null.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).IsBlockNeedRepair,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).IsBlockNeedRepair = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsBlockNeedRepair",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<IsBlockNeedRepair>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info12);

            // IsHasHashMark is another bool flag and fills slot 13 of the sixteen.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).IsHasHashMark,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).IsHasHashMark = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsHasHashMark",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<IsHasHashMark>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info13);

            // AssociatedObject is typed object, so reading yields what ObjectConverter produces
            // (by default a JsonElement), not the type that was written. Writing uses the value's
            // runtime type, which the active resolvers must be able to describe.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).AssociatedObject,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).AssociatedObject = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AssociatedObject",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<AssociatedObject>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<object>(options, info14);

            // AssociatedAssetProperty is also object-typed and round-trips the same way; a null
            // value is dropped on write.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote),
                Converter = null,
                Getter = static obj => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).AssociatedAssetProperty,
                Setter = static (obj, value) => ((global::Prinonix.Shared.ClassStruct.FilePropertiesRemote)obj).AssociatedAssetProperty = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AssociatedAssetProperty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote).GetField("<AssociatedAssetProperty>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public),
            };

            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<object>(options, info15);

            // A new array is built on each call, bound to the options passed in, and the caller
            // keeps it.
            return properties;
        }

        /// <summary>
        /// Describes FilePropertiesRemote[] as a JSON array whose elements use whatever
        /// FilePropertiesRemote metadata the options resolve. A converter in options.Converters
        /// that claims the array type replaces this description entirely.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]> Create_FilePropertiesRemoteArray(global::System.Text.Json.JsonSerializerOptions options)
        {

            // The override check uses the exact array type, so a converter that claims only
            // FilePropertiesRemote does not intercept the array.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]> jsonTypeInfo))
            {

                // ObjectCreator and SerializeHandler stay null, so both reading and writing go
                // through the metadata-driven array converter rather than a fast-path delegate.
                var valuesInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                };

                // CreateArrayInfo takes the element type as its type argument; the array type
                // itself is implied.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>(options, valuesInfo);
                // A null NumberHandling adds no number rule at the array level, so the options'
                // own setting applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // The tag is set after the if, so metadata that wraps a runtime custom converter is
            // also marked as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// FileType is the only enum here written by name: ExpandConverter turns the
        /// JsonStringEnumConverter&lt;FileType&gt; factory into a concrete converter for FileType,
        /// so each value is written as its member-name string.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FileType> Create_FileType(global::System.Text.Json.JsonSerializerOptions options)
        {

            // A runtime converter in the options still wins over the string enum converter built
            // below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Prinonix.Shared.ClassStruct.FileType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FileType> jsonTypeInfo))
            {
                // With validateCanConvert true, CanConvert is checked before the factory is
                // expanded; the generic string enum converter claims its own type argument, so
                // here the check passes and CreateConverter yields the concrete converter.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Prinonix.Shared.ClassStruct.FileType), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Prinonix.Shared.ClassStruct.FileType>(), options, true);
                // CreateValueInfo wraps the converter as the type's whole description, since an
                // enum has no members to list.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Prinonix.Shared.ClassStruct.FileType>(options, converter);
            }

            // The tag is applied to whichever branch produced the metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Template settings: WhenWritingNull drops null reference-typed members on write, so a
        /// FilePropertiesRemote with CRCArray null has no "CRCArray" key. Default copies this
        /// instance and GeneratedSerializerOptions exposes it, so changing a value here changes
        /// both.
        /// </summary>
        private readonly static global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new()
        {
            DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            IgnoreReadOnlyFields = false,
            IncludeFields = true,
        };

        /// <summary>
        /// The default <see cref="global::System.Text.Json.Serialization.JsonSerializerContext"/> associated with a default <see cref="global::System.Text.Json.JsonSerializerOptions"/> instance.
        /// </summary>
        public static global::Prinonix.CoreLibraryJsonContext Default { get; } = new global::Prinonix.CoreLibraryJsonContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// The source-generated options associated with this context.
        /// </summary>
        protected override global::System.Text.Json.JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <inheritdoc/>
        public CoreLibraryJsonContext() : base(null)
        {
        }

        /// <inheritdoc/>
        public CoreLibraryJsonContext(global::System.Text.Json.JsonSerializerOptions options) : base(options)
        {
        }

        /// <summary>
        /// Runs first in every Create_ method shown, so a converter registered in the options
        /// overrides this context for that type. On a match, CreateValueInfo hands the whole value
        /// to that converter and no member list is used. Otherwise the out value is null and the
        /// caller builds its own metadata.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            // typeof(TJsonMetadataType) is the exact requested type, so a converter for
            // List<FilePropertiesRemote> does not match FilePropertiesRemote[].
            global::System.Text.Json.Serialization.JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                // The runtime converter becomes the type's whole description, so no property or
                // collection metadata is built for it.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }

            // Every caller overwrites this null in its fallback branch before using it.
            jsonTypeInfo = null;
            return false;
        }

        /// <summary>
        /// Scans options.Converters in registration order and returns the first converter that
        /// claims the type; if two converters claim long, the one added first wins. Null entries in
        /// the list are skipped.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            foreach (global::System.Text.Json.Serialization.JsonConverter converter in options.Converters)
            {
                if (converter != null && converter.CanConvert(type))
                {
                    // Validation is off because CanConvert was just checked; only factory
                    // expansion remains.
                    return ExpandConverter(type, converter, options, validateCanConvert: false);
                }
            }

            // Null tells the caller that no runtime override exists for this type.
            return null;
        }

        /// <summary>
        /// Returns a converter usable directly for the type: a JsonConverterFactory is asked for
        /// the concrete converter, and any other converter is returned unchanged.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(global::System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validateCanConvert = true)
        {
            // When validation is on, a converter that does not claim the type is rejected with
            // InvalidOperationException before any factory call.
            if (validateCanConvert && !converter.CanConvert(type))
            {
                throw new global::System.InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }

            if (converter is global::System.Text.Json.Serialization.JsonConverterFactory factory)
            {
                // The factory receives the same options, so the converter it produces sees the
                // caller's settings.
                converter = factory.CreateConverter(type, options);
                // A factory must return a concrete converter; null or another factory would leave
                // nothing usable, so both cases throw.
                if (converter is null || converter is global::System.Text.Json.Serialization.JsonConverterFactory)
                {
                    throw new global::System.InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }

            return converter;
        }

        /// <inheritdoc/>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type)
        {
            // TryGetTypeInfo returns false and leaves typeInfo null for a type the options cannot
            // describe, so this method returns null instead of throwing.
            Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? typeInfo);
            return typeInfo;
        }

        /// <summary>
        /// The resolver entry point the options call: one equality test per supported type, each
        /// delegating to its Create_ method, which builds new metadata on every call, so caching is
        /// left to the options. For example, typeof(long) matches the Int64 test, Create_Int64
        /// passes Int64Converter to Create_Value, and that converter is used unless
        /// options.Converters holds one that claims long.
        /// </summary>
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            // The tests use exact type equality, so a derived class of a listed type gets no
            // match; adding a type needs its own branch here.
            if (type == typeof(global::Prinonix.EncTool.Parser.AssetIndex.PkgVersionProperties))
            {
                return Create_PkgVersionProperties(options);
            }
            if (type == typeof(global::Prinonix.EncTool.Parser.AssetMetadata.BlockPatchInfo))
            {
                return Create_BlockPatchInfo(options);
            }
            if (type == typeof(global::Prinonix.EncTool.Parser.AssetMetadata.ManifestAudioPatchInfo))
            {
                return Create_ManifestAudioPatchInfo(options);
            }
            if (type == typeof(global::Prinonix.Preset.XMFBlockList))
            {
                return Create_XMFBlockList(options);
            }
            if (type == typeof(global::Prinonix.Shared.ClassStruct.CachesDataStatus))
            {
                return Create_CachesDataStatus(options);
            }
            if (type == typeof(global::Prinonix.Shared.ClassStruct.CachesType))
            {
                return Create_CachesType(options);
            }
            if (type == typeof(global::Prinonix.Shared.ClassStruct.DataProperties))
            {
                return Create_DataProperties(options);
            }
            if (type == typeof(global::Prinonix.Shared.ClassStruct.DataPropertiesContent))
            {
                return Create_DataPropertiesContent(options);
            }
            if (type == typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote))
            {
                return Create_FilePropertiesRemote(options);
            }
            // The array and List<FilePropertiesRemote> are separate entries with separate
            // builders, even though both hold FilePropertiesRemote elements.
            if (type == typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]))
            {
                return Create_FilePropertiesRemoteArray(options);
            }
            if (type == typeof(global::Prinonix.Shared.ClassStruct.FileType))
            {
                return Create_FileType(options);
            }
            if (type == typeof(global::Prinonix.Shared.ClassStruct.PatchDataPropertiesContent))
            {
                return Create_PatchDataPropertiesContent(options);
            }
            if (type == typeof(global::System.Collections.Generic.Dictionary<string, string>))
            {
                return Create_DictionaryStringString(options);
            }
            if (type == typeof(global::System.Collections.Generic.List<global::Prinonix.Preset.XMFBlockList>))
            {
                return Create_ListXMFBlockList(options);
            }
            if (type == typeof(global::System.Collections.Generic.List<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>))
            {
                return Create_ListFilePropertiesRemote(options);
            }
            // Primitive entries cover the member types FilePropertiesRemote uses, so its
            // properties resolve through this context.
            if (type == typeof(bool))
            {
                return Create_Boolean(options);
            }
            if (type == typeof(byte[]))
            {
                return Create_ByteArray(options);
            }
            if (type == typeof(long))
            {
                return Create_Int64(options);
            }
            if (type == typeof(object))
            {
                return Create_Object(options);
            }
            if (type == typeof(string))
            {
                return Create_String(options);
            }
            // Null means this context does not describe the type; the options then treat it as
            // unsupported unless another resolver they hold can describe it.
            return null;
        }

        /// <summary>
        /// Backing field for the typed accessor below; it is null until the first read and is kept
        /// per context instance.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetIndex.PkgVersionProperties>? _PkgVersionProperties;
        /// <summary>
        /// Resolves through Options.GetTypeInfo, which reaches the resolver chain, then keeps the
        /// result in the field. The cast assumes the returned metadata is for exactly this type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetIndex.PkgVersionProperties> PkgVersionProperties => _PkgVersionProperties ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetIndex.PkgVersionProperties>)Options.GetTypeInfo(typeof(global::Prinonix.EncTool.Parser.AssetIndex.PkgVersionProperties));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetMetadata.BlockPatchInfo>? _BlockPatchInfo;
        /// <summary>
        /// BlockPatchInfo resolves to the empty-object description, so it is written as {}.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetMetadata.BlockPatchInfo> BlockPatchInfo => _BlockPatchInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetMetadata.BlockPatchInfo>)Options.GetTypeInfo(typeof(global::Prinonix.EncTool.Parser.AssetMetadata.BlockPatchInfo));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetMetadata.ManifestAudioPatchInfo>? _ManifestAudioPatchInfo;
        /// <summary>
        /// ManifestAudioPatchInfo also resolves to an empty-object description.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetMetadata.ManifestAudioPatchInfo> ManifestAudioPatchInfo => _ManifestAudioPatchInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetMetadata.ManifestAudioPatchInfo>)Options.GetTypeInfo(typeof(global::Prinonix.EncTool.Parser.AssetMetadata.ManifestAudioPatchInfo));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Preset.XMFBlockList>? _XMFBlockList;
        /// <summary>
        /// XMFBlockList metadata is also what each BlkC element uses.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Preset.XMFBlockList> XMFBlockList => _XMFBlockList ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Preset.XMFBlockList>)Options.GetTypeInfo(typeof(global::Prinonix.Preset.XMFBlockList));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.CachesDataStatus>? _CachesDataStatus;
        /// <summary>
        /// CachesDataStatus resolves through Create_Value with the options' enum converter.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.CachesDataStatus> CachesDataStatus => _CachesDataStatus ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.CachesDataStatus>)Options.GetTypeInfo(typeof(global::Prinonix.Shared.ClassStruct.CachesDataStatus));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.CachesType>? _CachesType;
        /// <summary>
        /// CachesType follows the same route as CachesDataStatus.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.CachesType> CachesType => _CachesType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.CachesType>)Options.GetTypeInfo(typeof(global::Prinonix.Shared.ClassStruct.CachesType));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.DataProperties>? _DataProperties;
        /// <summary>
        /// DataProperties resolves to an empty-object description, even though it is one of the
        /// types registered at the top.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.DataProperties> DataProperties => _DataProperties ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.DataProperties>)Options.GetTypeInfo(typeof(global::Prinonix.Shared.ClassStruct.DataProperties));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.DataPropertiesContent>? _DataPropertiesContent;
        /// <summary>
        /// DataPropertiesContent is the one object here whose members come from a separate
        /// initializer, DataPropertiesContentPropInit.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.DataPropertiesContent> DataPropertiesContent => _DataPropertiesContent ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.DataPropertiesContent>)Options.GetTypeInfo(typeof(global::Prinonix.Shared.ClassStruct.DataPropertiesContent));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>? _FilePropertiesRemote;
        /// <summary>
        /// FilePropertiesRemote resolves through the resolver chain; its sixteen members are the
        /// ones listed in FilePropertiesRemotePropInit.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote> FilePropertiesRemote => _FilePropertiesRemote ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>)Options.GetTypeInfo(typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]>? _FilePropertiesRemoteArray;
        /// <summary>
        /// The array accessor resolves through Create_FilePropertiesRemoteArray.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]> FilePropertiesRemoteArray => _FilePropertiesRemoteArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]>)Options.GetTypeInfo(typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FileType>? _FileType;
        /// <summary>
        /// FileType resolves to metadata that writes member names as strings.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FileType> FileType => _FileType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FileType>)Options.GetTypeInfo(typeof(global::Prinonix.Shared.ClassStruct.FileType));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.PatchDataPropertiesContent>? _PatchDataPropertiesContent;
        /// <summary>
        /// PatchDataPropertiesContent resolves to an empty-object description.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.PatchDataPropertiesContent> PatchDataPropertiesContent => _PatchDataPropertiesContent ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.PatchDataPropertiesContent>)Options.GetTypeInfo(typeof(global::Prinonix.Shared.ClassStruct.PatchDataPropertiesContent));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>>? _DictionaryStringString;
        /// <summary>
        /// The dictionary metadata maps a JSON object to string keys and string values.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>> DictionaryStringString => _DictionaryStringString ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.Dictionary<string, string>));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Prinonix.Preset.XMFBlockList>>? _ListXMFBlockList;
        /// <summary>
        /// The list accessor for XMFBlockList is the same metadata the BlkC member uses.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Prinonix.Preset.XMFBlockList>> ListXMFBlockList => _ListXMFBlockList ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Prinonix.Preset.XMFBlockList>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::Prinonix.Preset.XMFBlockList>));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>>? _ListFilePropertiesRemote;
        /// <summary>
        /// List&lt;FilePropertiesRemote&gt; is a separate entry from the array type, with its own
        /// cached metadata.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>> ListFilePropertiesRemote => _ListFilePropertiesRemote ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>? _Boolean;
        /// <summary>
        /// The primitives below use built-in converters unless the options supply their own.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean => _Boolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]>? _ByteArray;
        /// <summary>
        /// ByteArray values are Base64 strings in JSON.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> ByteArray => _ByteArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]>)Options.GetTypeInfo(typeof(byte[]));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long>? _Int64;
        /// <summary>
        /// Int64 values are JSON numbers.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> Int64 => _Int64 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long>)Options.GetTypeInfo(typeof(long));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object>? _Object;
        /// <summary>
        /// Object values are read back as the converter's default form, not as their original type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> Object => _Object ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object>)Options.GetTypeInfo(typeof(object));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>? _String;
        /// <summary>
        /// String metadata serves the string members of FilePropertiesRemote.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> String => _String ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>)Options.GetTypeInfo(typeof(string));

        /// <summary>
        /// Gives DataPropertiesContent a full object description: a parameterless creator plus
        /// members from DataPropertiesContentPropInit, which is called through
        /// PropertyMetadataInitializer when the member list is needed.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.DataPropertiesContent> Create_DataPropertiesContent(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter in the options that claims DataPropertiesContent skips the object
            // description entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Prinonix.Shared.ClassStruct.DataPropertiesContent>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.DataPropertiesContent> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Prinonix.Shared.ClassStruct.DataPropertiesContent>
                {
                    // On read, the instance is created first and its members are then assigned one
                    // by one through their setters.
                    ObjectCreator = () => new global::Prinonix.Shared.ClassStruct.DataPropertiesContent(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DataPropertiesContentPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Prinonix.Shared.ClassStruct.DataPropertiesContent).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null,
                };

                // CreateObjectInfo combines the creator and the member initializer into object
                // metadata.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Prinonix.Shared.ClassStruct.DataPropertiesContent>(options, objectInfo);
                // No object-level number rule is set, so each member and the options decide number
                // handling.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches end up tagged with this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // The classes below have no members that this context reads or writes, so each is an
        // empty JSON object.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<T> Create_EmptyObject<T>(global::System.Text.Json.JsonSerializerOptions options) where T : new()
        {
            // The T : new() constraint makes new T() valid for every type routed here, and a
            // runtime converter for T still takes precedence.
            if (!TryGetTypeInfoForRuntimeCustomConverter<T>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<T> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<T>
                {
                    // Each read yields a fresh T built by its parameterless constructor.
                    ObjectCreator = () => new T(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => global::System.Array.Empty<global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo>(),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(T).GetConstructor(global::System.Type.EmptyTypes),
                    SerializeHandler = null,
                };

                // CreateObjectInfo is called with the empty member list, so no JSON member maps to
                // anything.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<T>(options, objectInfo);
                // No number rule is set at the object level.
                jsonTypeInfo.NumberHandling = null;
            }

            // This tag covers both the empty-object branch and the runtime converter branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// PkgVersionProperties is written as {} and read as a default instance.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetIndex.PkgVersionProperties> Create_PkgVersionProperties(global::System.Text.Json.JsonSerializerOptions options)
            => Create_EmptyObject<global::Prinonix.EncTool.Parser.AssetIndex.PkgVersionProperties>(options);

        /// <summary>
        /// BlockPatchInfo shares the empty-object builder.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetMetadata.BlockPatchInfo> Create_BlockPatchInfo(global::System.Text.Json.JsonSerializerOptions options)
            => Create_EmptyObject<global::Prinonix.EncTool.Parser.AssetMetadata.BlockPatchInfo>(options);

        /// <summary>
        /// ManifestAudioPatchInfo shares the empty-object builder.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.EncTool.Parser.AssetMetadata.ManifestAudioPatchInfo> Create_ManifestAudioPatchInfo(global::System.Text.Json.JsonSerializerOptions options)
            => Create_EmptyObject<global::Prinonix.EncTool.Parser.AssetMetadata.ManifestAudioPatchInfo>(options);

        /// <summary>
        /// XMFBlockList shares the empty-object builder, which is why BlkC elements serialize as
        /// {}.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Preset.XMFBlockList> Create_XMFBlockList(global::System.Text.Json.JsonSerializerOptions options)
            => Create_EmptyObject<global::Prinonix.Preset.XMFBlockList>(options);

        /// <summary>
        /// DataProperties shares the empty-object builder.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.DataProperties> Create_DataProperties(global::System.Text.Json.JsonSerializerOptions options)
            => Create_EmptyObject<global::Prinonix.Shared.ClassStruct.DataProperties>(options);

        /// <summary>
        /// PatchDataPropertiesContent shares the empty-object builder.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.PatchDataPropertiesContent> Create_PatchDataPropertiesContent(global::System.Text.Json.JsonSerializerOptions options)
            => Create_EmptyObject<global::Prinonix.Shared.ClassStruct.PatchDataPropertiesContent>(options);

        /// <summary>
        /// Shared builder for single-value types. The caller evaluates the converter argument
        /// before the override check, so GetEnumConverter and similar calls run even when a runtime
        /// converter wins.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<T> Create_Value<T>(global::System.Text.Json.JsonSerializerOptions options, global::System.Text.Json.Serialization.JsonConverter<T> converter)
        {
            // A converter in options.Converters that claims T replaces the built-in one passed in.
            if (!TryGetTypeInfoForRuntimeCustomConverter<T>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<T> jsonTypeInfo))
            {
                // The built-in converter becomes the type's entire description.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<T>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            // The tag applies whether the built-in or the runtime converter was chosen.
            return jsonTypeInfo;
        }

        // CachesType and CachesDataStatus carry no converter of their own, so they are written as numbers.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.CachesDataStatus> Create_CachesDataStatus(global::System.Text.Json.JsonSerializerOptions options)
            => Create_Value(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Prinonix.Shared.ClassStruct.CachesDataStatus>(options));

        /// <summary>
        /// CachesType shares the CachesDataStatus route: the enum converter is obtained for the
        /// options argument, and Create_Value still lets options.Converters override it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.CachesType> Create_CachesType(global::System.Text.Json.JsonSerializerOptions options)
            => Create_Value(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Prinonix.Shared.ClassStruct.CachesType>(options));

        /// <summary>
        /// bool is written as true or false; reading JSON null into it fails because bool cannot
        /// hold null.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
            => Create_Value(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);

        /// <summary>
        /// byte[] is written as a Base64 string, and reading expects a Base64 string.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte[]> Create_ByteArray(global::System.Text.Json.JsonSerializerOptions options)
            => Create_Value(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ByteArrayConverter);

        /// <summary>
        /// long is written as a JSON number; a number outside the long range fails to read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> Create_Int64(global::System.Text.Json.JsonSerializerOptions options)
            => Create_Value(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int64Converter);

        /// <summary>
        /// The object converter serves AssociatedObject and AssociatedAssetProperty.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> Create_Object(global::System.Text.Json.JsonSerializerOptions options)
            => Create_Value(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ObjectConverter);

        /// <summary>
        /// The string converter serves N, RN, CRC and M, and the values of the string dictionary.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options)
            => Create_Value(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);

        /// <summary>
        /// List&lt;FilePropertiesRemote&gt; shares the generic list builder.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>> Create_ListFilePropertiesRemote(global::System.Text.Json.JsonSerializerOptions options)
            => Create_List<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>(options);

        /// <summary>
        /// List&lt;XMFBlockList&gt; shares the generic list builder, with its elements described as
        /// empty objects.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Prinonix.Preset.XMFBlockList>> Create_ListXMFBlockList(global::System.Text.Json.JsonSerializerOptions options)
            => Create_List<global::Prinonix.Preset.XMFBlockList>(options);

        /// <summary>
        /// Builds List&lt;T&gt; metadata whose elements resolve through the options for T; an empty
        /// JSON array yields an empty list, and JSON null yields a null list.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<T>> Create_List<T>(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The override check is made for the exact list type, not for T.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<T>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<T>> jsonTypeInfo))
            {
                var info = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<T>>
                {
                    // Reading creates an empty list and appends elements in document order.
                    ObjectCreator = () => new global::System.Collections.Generic.List<T>(),
                    SerializeHandler = null,
                };

                // CreateListInfo takes both the list type and the element type, so element
                // metadata comes from the resolver for T.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<T>, T>(options, info);
                // No number rule is set at the list level.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches are tagged with this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes Dictionary&lt;string, string&gt; as a JSON object whose property names become
        /// keys and whose values must be JSON strings; for example, {"a":"1"} yields one entry, a
        /// to "1", while a value of 1 fails to read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>> Create_DictionaryStringString(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter for the exact dictionary type takes over entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, string>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>> jsonTypeInfo))
            {
                var info = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
                {
                    // The new dictionary uses the default string comparer, so keys compare
                    // ordinally and case-sensitively, and "A" and "a" stay separate entries.
                    ObjectCreator = () => new global::System.Collections.Generic.Dictionary<string, string>(),
                    SerializeHandler = null,
                };

                // CreateDictionaryInfo takes the key and value types separately; both are string
                // here.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, string>, string, string>(options, info);
                // No number rule is set at the dictionary level.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches are tagged with this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
