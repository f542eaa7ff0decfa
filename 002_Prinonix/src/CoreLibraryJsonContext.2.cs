namespace Prinonix
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(IncludeFields = true, GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, IgnoreReadOnlyFields = false, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Prinonix.Shared.ClassStruct.DataProperties))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Prinonix.EncTool.Parser.AssetIndex.PkgVersionProperties))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Prinonix.Shared.ClassStruct.DataPropertiesContent))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.List<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, string>))]
    public sealed partial class CoreLibraryJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Describes the sixteen members of FilePropertiesRemote to the serializer. The context
        // sets DefaultIgnoreCondition to WhenWritingNull, so only reference-typed members are
        // dropped when null: the strings, CRCArray, BlkC, the patch info members and the two
        // object members. The bool, long and FileType members are always written, even when false,
        // zero or the enum default. An empty string or empty list is not null, so it is still
        // written.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FilePropertiesRemotePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of slots filled below, because a slot left
            // unfilled stays null. Members are written in slot order, so IsUsed always comes first
            // and AssociatedAssetProperty last in every object.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[16];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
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

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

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

            // A byte array is written as a single Base64 string, not as a JSON array of numbers. A
            // null array is omitted.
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

            // No converter is set on this member, so FT uses the type-level converter from
            // Create_FileType and appears as a name in the JSON.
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

            // A null BlkC is omitted, while an empty list is written as [].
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

            // S is written as a plain JSON number. NumberHandling is left at default here and the
            // context sets none, so a quoted number such as "1024" is rejected on reading unless
            // the options in use allow it.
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

            // This member is declared as object, so serialization follows the runtime type of the
            // value. That type needs metadata from the resolver in use, or serialization throws.
            // On reading, the value comes back as a JsonElement rather than the type that was
            // written, so a round trip does not restore the original object.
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

            // Same object handling as AssociatedObject: it is written by runtime type and read
            // back as a JsonElement.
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

            return properties;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]> Create_FilePropertiesRemoteArray(global::System.Text.Json.JsonSerializerOptions options)
        {

            // A converter for the array type registered in the options at runtime takes
            // precedence. The array metadata is built here only when no such converter exists.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]> jsonTypeInfo))
            {

                var valuesInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote[]>
                {
                    // A null creator and a null handler leave array construction and writing to
                    // the library's array converter. In Metadata mode there is no fast-path
                    // writer, so each element goes through the FilePropertiesRemote metadata
                    // above.
                    ObjectCreator = null,
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Prinonix.Shared.ClassStruct.FilePropertiesRemote>(options, valuesInfo);
                // Null means there is no array-level override, so number handling comes from the
                // options.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, so the returned metadata is tied to this context even
            // when a runtime converter was found.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // FileType is read and written as member names rather than numbers. Renaming an enum
        // member therefore changes the JSON text, and older JSON with the old name no longer reads
        // back. Reading also accepts integers and ignores case. A value with no named member, such
        // as a cast of an unused number, is written as that number.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FileType> Create_FileType(global::System.Text.Json.JsonSerializerOptions options)
        {

            // As with the array, a runtime converter for FileType in the options replaces the
            // string enum converter below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Prinonix.Shared.ClassStruct.FileType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Prinonix.Shared.ClassStruct.FileType> jsonTypeInfo))
            {
                // JsonStringEnumConverter<FileType> is a factory, and ExpandConverter turns it
                // into the concrete converter for FileType before it is used.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Prinonix.Shared.ClassStruct.FileType), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Prinonix.Shared.ClassStruct.FileType>(), options, true);
                // FileType is handled as a single value with no member metadata of its own.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Prinonix.Shared.ClassStruct.FileType>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
