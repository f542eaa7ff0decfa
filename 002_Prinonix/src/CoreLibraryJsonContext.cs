/*
 * A System.Text.Json source-generation context that supplies serialization metadata for cache and
 * package records, for their remote file arrays and lists, and for string-to-string dictionaries.
 * Metadata mode means that reading and writing go through hand-built property descriptions, not
 * through generated fast-path serialization code. Public fields are included, read-only fields are
 * not skipped, and null members are left out when writing. DataPropertiesContentPropInit describes
 * each DataPropertiesContent member as a getter and optional setter bound to the options it
 * receives. Create_FilePropertiesRemote turns FilePropertiesRemote into a typed metadata object
 * and tags that result with this context as its source.
 */
using Prinonix.EncTool.Parser.AssetIndex;
using Prinonix.Shared.ClassStruct;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Prinonix;

[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    IgnoreReadOnlyFields = false,
    IncludeFields = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(DataProperties))]
[JsonSerializable(typeof(PkgVersionProperties))]
[JsonSerializable(typeof(DataPropertiesContent))]
[JsonSerializable(typeof(FilePropertiesRemote[]))]
[JsonSerializable(typeof(List<FilePropertiesRemote>))]
[JsonSerializable(typeof(Dictionary<string, string>))]
public sealed partial class CoreLibraryJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Builds the property list that both reading and writing use for DataPropertiesContent
    /// records. Every getter and setter casts the target object to DataPropertiesContent.
    /// IgnoreCondition is null on every entry, so the context-wide
    /// WhenWritingNull rule applies: a null string, byte array or PatchProperty is left out of the
    /// output rather than written as null.
    /// </summary>
    private static JsonPropertyInfo[] DataPropertiesContentPropInit(JsonSerializerOptions options)
    {
        // Entries are written in this array's order. ConcatN, ConcatNRemote, ConcatURL,
        // ConcatPath, CRCArray and CRCLower have no setter, so they are emitted when writing but
        // ignored when reading. CRCArray is a byte array, which the serializer writes as a Base64
        // string. CS is the only entry with AllowReadingFromString, so a cache entry may carry a
        // size as 1234 or as "1234"; the size is still written back as a plain number. DataType,
        // Status and PatchProperty use whatever converters the options resolve for their own
        // types, since Converter is null on every entry.
        return
        [
            JsonMetadataServices.CreatePropertyInfo(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).ConcatN,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ConcatN",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("ConcatN"),
                }),
            JsonMetadataServices.CreatePropertyInfo(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).ConcatNRemote,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ConcatNRemote",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("ConcatNRemote"),
                }),
            JsonMetadataServices.CreatePropertyInfo(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).BaseURL,
                    Setter = static (obj, value) => ((DataPropertiesContent)obj).BaseURL = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "BaseURL",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("BaseURL"),
                }),
            JsonMetadataServices.CreatePropertyInfo(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).BasePath,
                    Setter = static (obj, value) => ((DataPropertiesContent)obj).BasePath = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "BasePath",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("BasePath"),
                }),
            JsonMetadataServices.CreatePropertyInfo(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).ConcatURL,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ConcatURL",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("ConcatURL"),
                }),
            JsonMetadataServices.CreatePropertyInfo(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).ConcatPath,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ConcatPath",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("ConcatPath"),
                }),
            JsonMetadataServices.CreatePropertyInfo(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).N,
                    Setter = static (obj, value) => ((DataPropertiesContent)obj).N = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "N",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("N"),
                }),
            JsonMetadataServices.CreatePropertyInfo(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).CRC,
                    Setter = static (obj, value) => ((DataPropertiesContent)obj).CRC = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "CRC",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("CRC"),
                }),
            JsonMetadataServices.CreatePropertyInfo(
                options,
                new JsonPropertyInfoValues<byte[]>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).CRCArray,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "CRCArray",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("CRCArray"),
                }),
            JsonMetadataServices.CreatePropertyInfo(
                options,
                new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).CRCLower,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "CRCLower",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("CRCLower"),
                }),
            JsonMetadataServices.CreatePropertyInfo(
                options,
                new JsonPropertyInfoValues<long>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).CS,
                    Setter = static (obj, value) => ((DataPropertiesContent)obj).CS = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = JsonNumberHandling.AllowReadingFromString,
                    PropertyName = "CS",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("CS"),
                }),
            JsonMetadataServices.CreatePropertyInfo<CachesType>(
                options,
                new JsonPropertyInfoValues<CachesType>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).DataType,
                    Setter = static (obj, value) => ((DataPropertiesContent)obj).DataType = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "DataType",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("DataType"),
                }),
            JsonMetadataServices.CreatePropertyInfo<CachesDataStatus>(
                options,
                new JsonPropertyInfoValues<CachesDataStatus>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).Status,
                    Setter = static (obj, value) => ((DataPropertiesContent)obj).Status = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Status",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("Status"),
                }),
            JsonMetadataServices.CreatePropertyInfo<PatchDataPropertiesContent>(
                options,
                new JsonPropertyInfoValues<PatchDataPropertiesContent>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(DataPropertiesContent),
                    Converter = null,
                    Getter = static obj => ((DataPropertiesContent)obj).PatchProperty,
                    Setter = static (obj, value) => ((DataPropertiesContent)obj).PatchProperty = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "PatchProperty",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(DataPropertiesContent).GetProperty("PatchProperty"),
                })
        ];
    }

    /// <summary>
    /// FilePropertiesRemote's metadata, built from its own property list, FilePropertiesRemotePropInit.
    /// </summary>
    private JsonTypeInfo<FilePropertiesRemote> Create_FilePropertiesRemote(JsonSerializerOptions options)
    {
        // When this helper returns true, its out value is used as it stands, and the object
        // description below is never built for these options. Either way, execution reaches the
        // tagging step after the if block, so both paths return a JsonTypeInfo tied to this
        // context. On the false path, jsonTypeInfo holds no usable value until CreateObjectInfo
        // assigns it. Code placed before that assignment must not touch it, or it would read an
        // unassigned local.
        if (!TryGetTypeInfoForRuntimeCustomConverter<FilePropertiesRemote>(options, out JsonTypeInfo<FilePropertiesRemote> jsonTypeInfo))
        {
            // Reading starts from ObjectCreator's parameterless constructor, which yields an empty
            // FilePropertiesRemote. The serializer then fills it through each property setter. So
            // any member the property list gives no setter keeps whatever value the constructor
            // leaves in it. ConstructorAttributeProviderFactory looks up the public parameterless
            // constructor with an empty type array, so it only serves reflection-based attribute
            // lookup. The initializer lambda discards its own argument and captures the options
            // passed to this method. This means the property list is bound to the same options
            // object as the type info that holds it.
            var objectInfo = new JsonObjectInfoValues<FilePropertiesRemote>
            {
                ObjectCreator = static () => new FilePropertiesRemote(),
                ConstructorAttributeProviderFactory = static () => typeof(FilePropertiesRemote).GetConstructor([]),
                PropertyMetadataInitializer = _ => FilePropertiesRemotePropInit(options),
            };

            // CreateObjectInfo joins the options with the creator and the property-list delegate
            // to form the object metadata. The number-handling reset on the next line overwrites
            // whatever this call set on the returned object. That reset applies only on this path.
            // A type info that comes from the helper above keeps its own NumberHandling.
            // Per-property number handling, such as a property that accepts a number written as a
            // string, is set on each property and is unaffected by this type-level value.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Null here means the type adds no number handling of its own beyond what the options
            // give.
            jsonTypeInfo.NumberHandling = null;
        }

        // OriginatingResolver records this context as the resolver that produced the metadata. It
        // is set after the if block so that a type info from the helper path is tagged as well as
        // one built here. If this assignment were moved inside the if block, the helper-path
        // result would be returned untagged. Callers could then no longer trace that result back
        // to this context.
        jsonTypeInfo.OriginatingResolver = this;
        // The same instance is returned on both paths. Because OriginatingResolver is already set,
        // the returned metadata is fully prepared at this point. Calling this method again with
        // the same options runs the whole sequence once more and produces a new JsonTypeInfo.
        // Nothing in this method caches or reuses an earlier result.
        return jsonTypeInfo;
    }
}
