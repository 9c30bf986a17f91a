/*
 * Provides System.Text.Json metadata for a set of portal data-contract types, so that they can be
 * read and written without runtime reflection. For each type, a Create_ method first offers the
 * options a chance to supply type info from a custom converter registered at runtime. Failing
 * that, it builds object metadata from a parameterless creator, a lazily run property initializer,
 * and a serialize handler that writes straight to a Utf8JsonWriter. The public properties cache
 * type info looked up through Options.GetTypeInfo. The serialize handlers write the shared
 * PropName_ values, so the JSON names they emit have to agree with the names declared in the
 * matching property initializer.
 */
namespace Esri.ArcGISRuntime.Portal.Utils
{
    // General defaults plus the CamelCase policy mean that any property whose JsonPropertyName is
    // left null below gets a camelCased name: Query becomes "query", NextStart becomes
    // "nextStart", Success becomes "success", and Wkid becomes "wkid". Each JsonSerializable entry
    // registers a root type that this context must be able to resolve.
    [System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(System.Text.Json.Serialization.JsonSerializerDefaults.General, PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.ItemComments))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalItem))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.UserItem))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalItemGroups))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalItemComment))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalGroup))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalGroup, global::Esri.ArcGISRuntime.Portal.PortalGroup>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalItem, Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.FolderInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalGroupUsers))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.FolderOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Esri.ArcGISRuntime.Portal.PortalUserContent))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.PortalSharingInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.UnshareItemResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.RelatedItemsResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.OperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "8.0.12.41914")]
    internal partial class PortalDataSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Builds the type info for SearchResultInfo<PortalUser, PortalUser>. The same shape is
        // repeated for every type below: try a runtime converter first, otherwise describe the
        // object by hand, and in both cases stamp this context as the originating resolver. The
        // suppression attribute only silences the IL3050 dynamic-code analyzer warning for this
        // method.
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "fast-path logic guarded by 'JsonSerializer.IsReflectionEnabledByDefault'")]
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>> Create_SearchResultInfoPortalUserPortalUser(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a custom converter for this exact type, the out value is used
            // as it is and the object metadata below is never built. Only OriginatingResolver is
            // then set on it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>> jsonTypeInfo))
            {
                // ObjectWithParameterizedConstructorCreator and
                // ConstructorParameterMetadataInitializer are null, so deserialization always goes
                // through the parameterless constructor followed by the property setters.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>>
                {
                    // A static lambda captures nothing and is reused for every instance created
                    // during deserialization.
                    ObjectCreator = static () => new global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SearchResultInfoPortalUserPortalUserPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = SearchResultInfoPortalUserPortalUserSerializeHandler
                };

                // PropertyMetadataInitializer is a deferred callback: the property array is built
                // only when the library first needs per-property metadata, not here.
                // SerializeHandler gives the library a fast path that writes the object without
                // walking that metadata.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>>(options, objectInfo);
                // Null means no type-level number handling override, so int members follow
                // whatever NumberHandling the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so the returned info is always marked as produced by this
            // context, including the runtime-converter case.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Returns one entry per CLR property, ignored ones included, in a fixed order. The array
        // length must equal the number of filled slots: seven here, indexes 0 through 6.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SearchResultInfoPortalUserPortalUserPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Growing or shrinking this array without adjusting the infoN assignments leaves a
            // null slot or throws IndexOutOfRangeException.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            // The public JSON "results" array is bound to ResultsInternal. The Results member at
            // index 1 is kept out of JSON.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Portal.PortalUser[]>
            {
                // The null-forgiving value! only quiets nullable analysis. A JSON null for
                // "results" still stores null in ResultsInternal.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>)obj).ResultsInternal,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>)obj).ResultsInternal = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResultsInternal",
                JsonPropertyName = "results"
            };
            // CreatePropertyInfo combines these values with the options, so the converter for
            // PortalUser[] is resolved from the same options instance.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Esri.ArcGISRuntime.Portal.PortalUser[]>(options, info0);

            // Results is listed only so the library knows the member exists. With IgnoreCondition
            // Always and no getter or setter, it is never read from or written to JSON.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IEnumerable<global::Esri.ArcGISRuntime.Portal.PortalUser>>
            {
                // Because it is ignored, a "Results" key in incoming JSON is not bound here. Only
                // "results" reaches ResultsInternal.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Results",
                JsonPropertyName = null
            };
            // Index 1 holds the ignored entry. The serialize handler below correspondingly writes
            // nothing for it.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IEnumerable<global::Esri.ArcGISRuntime.Portal.PortalUser>>(options, info1);

            // Query and the four int members are declared on the non-generic SearchResultInfo, so
            // their getters and setters cast to that type rather than to the generic one.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // JsonPropertyName is null, so the camelCase policy yields "query".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo)obj).Query,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo)obj).Query = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Query",
                JsonPropertyName = null
            };
            // A null Query round-trips as JSON null, because the string type allows it.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            // TotalCount maps to "total" instead of its camelCased name.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // Being an int, a missing "total" leaves the default 0 set by construction.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo)obj).TotalCount,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo)obj).TotalCount = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TotalCount",
                JsonPropertyName = "total"
            };
            // All four int members are value types, so serialization always emits them, even when
            // they are 0.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info3);

            // StartIndex maps to "start".
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo)obj).StartIndex,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo)obj).StartIndex = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StartIndex",
                JsonPropertyName = "start"
            };
            // Assigned to slot 4 of 7.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info4);

            // Limit maps to "num". For example, TotalCount 42, StartIndex 1, Limit 10 and
            // NextStart 11 serialize as "total":42,"start":1,"num":10,"nextStart":11.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // Like the other ints, Limit is stored exactly as read, with no range check here.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo)obj).Limit,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo)obj).Limit = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Limit",
                JsonPropertyName = "num"
            };
            // Slot 5 of 7.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info5);

            // NextStart has no explicit JSON name, so the policy turns it into "nextStart",
            // matching PropName_nextStart in the handler.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // Its getter and setter also cast to the non-generic base type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo)obj).NextStart,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo)obj).NextStart = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NextStart",
                JsonPropertyName = null
            };
            // Final slot; indexes 0 to 6 are now all filled.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info6);

            // The library keeps this array as the property list for reading, and for writing when
            // the fast path is not used.
            return properties;
        }

        // Fast-path writer for the same type. It must emit the same names and skip the same
        // members as the property initializer above. Otherwise serialized output would differ
        // depending on which path the library takes.
        private void SearchResultInfoPortalUserPortalUserSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.DataContracts.SearchResultInfo<global::Esri.ArcGISRuntime.Portal.PortalUser, global::Esri.ArcGISRuntime.Portal.PortalUser>? value)
        {
            // A null instance becomes the JSON literal null rather than an empty object.
            if (value == null)
            {
                // The method returns right after writing null, so no start-object token is opened.
                writer.WriteNullValue();
                return;
            }

            // Properties are written in declaration order: results, query, total, start, num,
            // nextStart. The ignored Results member is left out.
            writer.WriteStartObject();
            // Only the property name is written here. The array handler that follows must write
            // exactly one JSON value, or the object becomes malformed.
            writer.WritePropertyName(PropName_results);
            // The user array is passed to the shared PortalUser array handler, which writes the
            // value for the name written above.
            PortalUserArraySerializeHandler(writer, value.ResultsInternal);
            // WriteString writes JSON null when Query is null.
            writer.WriteString(PropName_query, value.Query);
            // The int members are written directly as numbers, with no number-handling options
            // applied on this path.
            writer.WriteNumber(PropName_total, value.TotalCount);
            writer.WriteNumber(PropName_start, value.StartIndex);
            writer.WriteNumber(PropName_num, value.Limit);
            writer.WriteNumber(PropName_nextStart, value.NextStart);
            // Closes the object opened above. Every non-null path writes exactly one start and one
            // end.
            writer.WriteEndObject();
        }

        // Returns type info for ShareItemResult, resolved once and kept in the backing field.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult> ShareItemResult
        {
            // The ??= stores the first lookup, so later reads skip Options.GetTypeInfo. The cast
            // assumes the options resolve this type to its generic JsonTypeInfo form.
            get => _ShareItemResult ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult));
        }

        // Same construction pattern as for SearchResultInfo, here for ShareItemResult.
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "fast-path logic guarded by 'JsonSerializer.IsReflectionEnabledByDefault'")]
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult> Create_ShareItemResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter registered at runtime for ShareItemResult takes precedence over the
            // metadata built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult> jsonTypeInfo))
            {
                // Instances are created only through the parameterless constructor.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult>
                {
                    // The creator is static, so no context state is captured.
                    ObjectCreator = static () => new global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ShareItemResultPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ShareItemResultSerializeHandler
                };

                // Property metadata is still deferred through ShareItemResultPropInit until the
                // library asks for it.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult>(options, objectInfo);
                // Leaves number handling to the options. This type has no numeric members in any
                // case.
                jsonTypeInfo.NumberHandling = null;
            }

            // The originating resolver is marked on both branches.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Lists three members: the serialized notSharedWith array, its ignored NotSharedWith
        // counterpart, and Success.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ShareItemResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length 3 must match the slots assigned below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // NotSharedWithInternal is the member bound to JSON "notSharedWith".
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // A JSON null stores null here despite the value! annotation.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult)obj).NotSharedWithInternal,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult)obj).NotSharedWithInternal = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NotSharedWithInternal",
                JsonPropertyName = "notSharedWith"
            };
            // Slot 0 of 3.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info0);

            // NotSharedWith is listed but ignored, so incoming JSON never sets it directly.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IEnumerable<string>>
            {
                // The null getter and setter are acceptable because IgnoreCondition Always keeps
                // the library from calling them.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NotSharedWith",
                JsonPropertyName = null
            };
            // Slot 1 of 3.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IEnumerable<string>>(options, info1);

            // Success has no explicit name, so it becomes "success" under the camelCase policy.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                // A missing "success" leaves the default false.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult)obj).Success,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult)obj).Success = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Success",
                JsonPropertyName = null
            };
            // Slot 2 of 3; the array is now full.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

            // The same ordered list is used for metadata-driven reading and writing.
            return properties;
        }

        // Fast-path writer for ShareItemResult. It writes notSharedWith then success, and skips
        // the ignored member.
        private void ShareItemResultSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.DataContracts.ShareItemResult? value)
        {
            // A null result serializes as JSON null.
            if (value == null)
            {
                // Writing null and returning keeps the writer balanced, since no object is opened.
                writer.WriteNullValue();
                return;
            }

            // The output shape is {"notSharedWith": <array>, "success": <bool>}.
            writer.WriteStartObject();
            // The property name is written first. The string array handler then supplies its
            // value.
            writer.WritePropertyName(PropName_notSharedWith);
            // The string array handler must write a single value, which may be null, for the name
            // written just before.
            StringArraySerializeHandler(writer, value.NotSharedWithInternal);
            // Success is always written, so false appears explicitly instead of being omitted.
            writer.WriteBoolean(PropName_success, value.Success);
            // Ends the object started above.
            writer.WriteEndObject();
        }

        // Cached type info for SpatialReferenceInfo, filled on first read through the options.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo> SpatialReferenceInfo
        {
            // Later reads return the stored instance without another lookup.
            get => _SpatialReferenceInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo));
        }

        // Builds SpatialReferenceInfo metadata using the same converter-first pattern.
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "fast-path logic guarded by 'JsonSerializer.IsReflectionEnabledByDefault'")]
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo> Create_SpatialReferenceInfo(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter for this type bypasses the metadata and handler below, including
            // the OnSerializing call.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo> jsonTypeInfo))
            {
                // Construction always uses the parameterless constructor.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo>
                {
                    // The static creator allocates a new instance for each deserialized object.
                    ObjectCreator = static () => new global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SpatialReferenceInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = SpatialReferenceInfoSerializeHandler
                };

                // Metadata built here holds a deferred callback to SpatialReferenceInfoPropInit.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo>(options, objectInfo);
                // Number handling for Wkid comes from the options, not from the type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches mark this context as the resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Declares Wkid as serialized and SpatialReference as ignored, in that order.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SpatialReferenceInfoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Two slots, one per member.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Wkid has no explicit name, so the policy makes it "wkid", matching PropName_wkid.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // Missing "wkid" in the JSON leaves the int at 0.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo)obj).Wkid,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo)obj).Wkid = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Wkid",
                JsonPropertyName = null
            };
            // Slot 0 of 2.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            // SpatialReference is ignored, so it is never read from or written to JSON. Only Wkid
            // crosses the wire.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Geometry.SpatialReference>
            {
                // No accessors are given, which is consistent with Always-ignore.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SpatialReference",
                JsonPropertyName = null
            };
            // Slot 1 of 2; the array is complete.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Esri.ArcGISRuntime.Geometry.SpatialReference>(options, info1);

            // Returned for the library to keep as the property list.
            return properties;
        }

        // Fast-path writer that runs the type's serialization callback before writing Wkid as the
        // only member.
        private void SpatialReferenceInfoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.DataContracts.SpatialReferenceInfo? value)
        {
            // A null instance is written as JSON null, and OnSerializing is not called.
            if (value == null)
            {
                // Returning right after WriteNullValue leaves no object open.
                writer.WriteNullValue();
                // Skips the callback and all property writes for null.
                return;
            }

            ((global::System.Text.Json.Serialization.IJsonOnSerializing)value).OnSerializing();
            // The OnSerializing call comes before this, so whatever the hook changes is in place
            // before Wkid is read on the next line.
            writer.WriteStartObject();
            // Only Wkid is emitted: an instance with Wkid 4326 becomes {"wkid":4326}.
            writer.WriteNumber(PropName_wkid, value.Wkid);
            // Closes the single-member object.
            writer.WriteEndObject();
        }

        // Cached type info for UnshareItemResult, looked up on first access.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.UnshareItemResult> UnshareItemResult
        {
            // The ??= stores the first result, so Options.GetTypeInfo is called only while the
            // field is still null.
            get => _UnshareItemResult ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.UnshareItemResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.UnshareItemResult));
        }
    }
}
