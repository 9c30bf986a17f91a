/*
 * A System.Text.Json source-generation context for the portal data contracts, declared in parts
 * and set to camel-case property names. This part adds cached type-info accessors and `Create_`
 * factories for portal user arrays, user content, subscription info, the subscription state enum
 * and several string and elevation collections. It also adds fast-path handlers that write JSON
 * straight to a `Utf8JsonWriter`. Each factory builds metadata with `JsonMetadataServices` only
 * when the options have no runtime custom converter for the type, and it always sets
 * `OriginatingResolver` to this context. Handlers call one another, so collections reuse the
 * per-element writers and shared `PropName_` keys.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Esri.ArcGISRuntime.Portal.DataContracts;

namespace Esri.ArcGISRuntime.Portal.Utils
{
	[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    [JsonSerializable(typeof(ItemComments))]
    [JsonSerializable(typeof(PortalItem))]
    [JsonSerializable(typeof(UserItem))]
    [JsonSerializable(typeof(PortalItemGroups))]
    [JsonSerializable(typeof(PortalItemComment))]
    [JsonSerializable(typeof(PortalGroup))]
    [JsonSerializable(typeof(EnumOfGroups))]
    [JsonSerializable(typeof(SearchResultInfo<PortalGroup, PortalGroup>))]
    [JsonSerializable(typeof(SearchResultInfo<PortalUser, PortalUser>))]
    [JsonSerializable(typeof(SearchResultInfo<PortalItem, PortalItemModel>))]
    [JsonSerializable(typeof(FolderInfo))]
    [JsonSerializable(typeof(PortalGroupUsers))]
    [JsonSerializable(typeof(FolderOperationResult))]
    [JsonSerializable(typeof(PortalUserContent))]
    [JsonSerializable(typeof(PortalSharingInfo))]
    [JsonSerializable(typeof(ShareItemResult))]
    [JsonSerializable(typeof(UnshareItemResult))]
    [JsonSerializable(typeof(RelatedItemsResult))]
    [JsonSerializable(typeof(OperationResult))]
    [JsonSerializable(typeof(CommentOperationResult))]
    [JsonSerializable(typeof(EnumOfItems))]
    [JsonSerializable(typeof(ItemOperationResult))]
    [JsonSerializable(typeof(MoveItemsOperationResult))]
    [JsonSerializable(typeof(PortalItemModel))]
    internal partial class PortalDataSerializationContext : JsonSerializerContext
	{
        /// <summary>
        /// Writes one user as a JSON object with keys in a fixed order, ending with `id`. A null
        /// user becomes the JSON literal null, which lets the array handler pass null elements
        /// through. `WriteString` with a null string value writes JSON null for that key rather
        /// than leaving the key out.
        /// </summary>
        private void PortalUserSerializeHandler(Utf8JsonWriter writer, PortalUser value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            ((IJsonOnSerializing)value).OnSerializing();

            writer.WriteStartObject();

            // The nested portal is written by its own handler right after the key, so its output
            // becomes this property's value.
            writer.WritePropertyName(PropName_portal);
            ArcGISPortalSerializeHandler(writer, value.Portal);

            writer.WriteString(PropName_username, value.UserName);
            writer.WriteString(PropName_access, value.AccessInternal);
            writer.WriteString(PropName_role, value.RoleInternal);

            // Privileges and tags go through the shared string-array handler rather than
            // `WriteString`, because they are written as JSON arrays.
            writer.WritePropertyName(PropName_privileges);
            StringArraySerializeHandler(writer, value.PrivilegesInternal);

            writer.WriteString(PropName_fullName, value.FullName);
            writer.WriteString(PropName_firstName, value.FirstName);
            writer.WriteString(PropName_lastName, value.LastName);
            writer.WriteString(PropName_description, value.UserDescription);
            writer.WriteString(PropName_email, value.Email);
            writer.WriteString(PropName_orgId, value.OrganizationId);

            writer.WritePropertyName(PropName_tags);
            StringArraySerializeHandler(writer, value.TagsInternal);

            // Group membership reuses the group-array handler, so each group appears in the same
            // shape it has when serialized on its own.
            writer.WritePropertyName(PropName_groups);
            PortalGroupArraySerializeHandler(writer, value.GroupsInternal);

            // Created and modified are written as JSON numbers, not strings, using whatever
            // numeric form the internal properties hold.
            writer.WriteNumber(PropName_created, value.CreatedInternal);
            writer.WriteNumber(PropName_modified, value.ModifiedInternal);
            writer.WriteString(PropName_favGroupId, value.FavoritesGroupId);
            writer.WriteString(PropName_units, value.UnitsInternal);
            writer.WriteString(PropName_thumbnail, value.ThumbnailPath);

            // Uri and nullable double have no direct writer overloads, so they go through
            // `JsonSerializer.Serialize` with this context's type infos, which also decide how a
            // null value is written.
            writer.WritePropertyName(PropName_thumbnailUri);
            JsonSerializer.Serialize(writer, value.ThumbnailUri, Uri);

            writer.WriteString(PropName_culture, value.Culture);

            writer.WritePropertyName(PropName_availableCredits);
            JsonSerializer.Serialize(writer, value.AvailableCredits, NullableDouble);

            writer.WriteString(PropName_id, value.UserId);
            writer.WriteEndObject();
        }

        /// <summary>
        /// On first read this resolves through `Options.GetTypeInfo` and stores the result in the
        /// backing field, so later reads skip the options lookup. Until the first read, the field
        /// is null.
        /// </summary>
        public JsonTypeInfo<PortalUser[]> PortalUserArray
        {
            get => _PortalUserArray ?? (_PortalUserArray = (JsonTypeInfo<PortalUser[]>)Options.GetTypeInfo(typeof(PortalUser[])));
        }

        /// <summary>
        /// If the options carry a runtime converter for `PortalUser[]`, that converter's type info
        /// is used and no array metadata is built here. Otherwise an array type info is made whose
        /// fast path is `PortalUserArraySerializeHandler`. Setting `NumberHandling` to null leaves
        /// number handling to the options.
        /// </summary>
        JsonTypeInfo<PortalUser[]> Create_PortalUserArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PortalUser[]>(options, out JsonTypeInfo<PortalUser[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<PortalUser[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = PortalUserArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so even a converter-based type info is marked as coming
            // from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null array writes null. Otherwise each slot is written in index order by the user
        /// handler. For example, a two-element array with one null entry produces `[{...},null]`.
        /// </summary>
        private void PortalUserArraySerializeHandler(Utf8JsonWriter writer, PortalUser[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                PortalUserSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        public JsonTypeInfo<PortalUserContent> PortalUserContent
        {
            get => _PortalUserContent ?? (_PortalUserContent = (JsonTypeInfo<PortalUserContent>)Options.GetTypeInfo(typeof(PortalUserContent)));
        }

        /// <summary>
        /// Builds object metadata with a parameterless constructor and this type's fast-path
        /// handler. The property list is built lazily through the initializer, which ignores its
        /// argument and uses the captured options.
        /// </summary>
        JsonTypeInfo<PortalUserContent> Create_PortalUserContent(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PortalUserContent>(options, out JsonTypeInfo<PortalUserContent> jsonTypeInfo))
            {
                JsonObjectInfoValues<PortalUserContent> objectInfo = new()
                {
                    ObjectCreator = static () => new PortalUserContent(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PortalUserContentPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = PortalUserContentSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<PortalUserContent>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns exactly four property entries, so the array size must change together with the
        /// entries. Only `ItemsInternal` (`items`) and `FoldersInternal` (`folders`) have accessors
        /// and are included. The public `Items` and `Folders` views have no getter or setter and
        /// are ignored always, so they are never written or filled from JSON.
        /// </summary>
        private static JsonPropertyInfo[] PortalUserContentPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];

            // The internal item array is typed as item models. Reading fills it through the
            // setter, and the ignored `Items` view is never touched.
            var info0 = new JsonPropertyInfoValues<PortalItemModel[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalUserContent),
                Converter = null,
                Getter = static obj => ((PortalUserContent)obj).ItemsInternal,
                Setter = static (obj, value) => ((PortalUserContent)obj).ItemsInternal = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ItemsInternal",
                JsonPropertyName = "items"
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<IEnumerable<PortalItem>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalUserContent),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Items",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<PortalFolder[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalUserContent),
                Converter = null,
                Getter = static obj => ((PortalUserContent)obj).FoldersInternal,
                Setter = static (obj, value) => ((PortalUserContent)obj).FoldersInternal = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FoldersInternal",
                JsonPropertyName = "folders"
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<IEnumerable<PortalFolder>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PortalUserContent),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Folders",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            
            return properties;
        }

        /// <summary>
        /// The fast path writes only the two internal arrays, under the same keys the property
        /// metadata declares. A null content object becomes JSON null.
        /// </summary>
        private void PortalUserContentSerializeHandler(Utf8JsonWriter writer, PortalUserContent value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Items are written with the item-model array handler, matching the element type of
            // `ItemsInternal`.
            writer.WritePropertyName(PropName_items);
            PortalItemModelArraySerializeHandler(writer, value.ItemsInternal);
            writer.WritePropertyName(PropName_folders);
            PortalFolderArraySerializeHandler(writer, value.FoldersInternal);
            writer.WriteEndObject();
        }

        public JsonTypeInfo<SubscriptionInfo> SubscriptionInfo
        {
            get => _SubscriptionInfo ?? (_SubscriptionInfo = (JsonTypeInfo<SubscriptionInfo>)Options.GetTypeInfo(typeof(SubscriptionInfo)));
        }

        /// <summary>
        /// `SerializeHandler` is null here, so writing a subscription info has no fast path. Both
        /// reading and writing go through the property metadata built by
        /// `SubscriptionInfoPropInit`.
        /// </summary>
        JsonTypeInfo<SubscriptionInfo> Create_SubscriptionInfo(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SubscriptionInfo>(options, out JsonTypeInfo<SubscriptionInfo> jsonTypeInfo))
            {
                JsonObjectInfoValues<SubscriptionInfo> objectInfo = new()
                {
                    ObjectCreator = static () => new SubscriptionInfo(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SubscriptionInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SubscriptionInfo>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns three entries. The raw `expDate` long maps to `ExpiryDateInternal`. The
        /// `DateTimeOffset` view `ExpiryDate` is ignored always and has no accessors, so it never
        /// round-trips. `State` is read and written through `SubscriptionStateJsonConverter`.
        /// </summary>
        private static JsonPropertyInfo[] SubscriptionInfoPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SubscriptionInfo),
                Converter = null,
                Getter = static obj => ((SubscriptionInfo)obj).ExpiryDateInternal,
                Setter = static (obj, value) => ((SubscriptionInfo)obj).ExpiryDateInternal = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExpiryDateInternal",
                JsonPropertyName = "expDate"
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<DateTimeOffset>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SubscriptionInfo),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ExpiryDate",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // `JsonPropertyName` is null, so the key comes from the camel-case policy: `State`
            // becomes `state`. The custom converter is wrapped by `ExpandConverter` against these
            // options before it is stored in the metadata.
            var info2 = new JsonPropertyInfoValues<SubscriptionState>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SubscriptionInfo),
                Converter = (JsonConverter<SubscriptionState>)ExpandConverter(typeof(SubscriptionState), new SubscriptionStateJsonConverter(), options, true),
                Getter = static obj => ((SubscriptionInfo)obj).State,
                Setter = static (obj, value) => ((SubscriptionInfo)obj).State = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "State",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        public JsonTypeInfo<SubscriptionState> SubscriptionState
        {
            get => _SubscriptionState ?? (_SubscriptionState = (JsonTypeInfo<SubscriptionState>)Options.GetTypeInfo(typeof(SubscriptionState)));
        }

        /// <summary>
        /// A standalone `SubscriptionState` value is handled by the library enum converter for
        /// these options. Only the `State` property of subscription info uses
        /// `SubscriptionStateJsonConverter`, so the two paths can produce different JSON for the
        /// same value.
        /// </summary>
        JsonTypeInfo<SubscriptionState> Create_SubscriptionState(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SubscriptionState>(options, out JsonTypeInfo<SubscriptionState> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<SubscriptionState>(options, JsonMetadataServices.GetEnumConverter<SubscriptionState>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<IEnumerable<ElevationServiceInfo>> IEnumerableElevationServiceInfo
        {
            get => _IEnumerableElevationServiceInfo ?? (_IEnumerableElevationServiceInfo = (JsonTypeInfo<IEnumerable<ElevationServiceInfo>>)Options.GetTypeInfo(typeof(IEnumerable<ElevationServiceInfo>)));
        }

        /// <summary>
        /// Builds enumerable metadata with the fast-path handler below when no runtime converter is
        /// present. `ObjectCreator` is null, so no factory for the interface type is given here.
        /// </summary>
        JsonTypeInfo<IEnumerable<ElevationServiceInfo>> Create_IEnumerableElevationServiceInfo(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<IEnumerable<ElevationServiceInfo>>(options, out JsonTypeInfo<IEnumerable<ElevationServiceInfo>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<IEnumerable<ElevationServiceInfo>> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = IEnumerableElevationServiceInfoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IEnumerable<ElevationServiceInfo>, ElevationServiceInfo>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Enumerates the sequence once with `foreach`, writing each element through the elevation
        /// service info handler. A null sequence writes null, and an empty one writes `[]`.
        /// </summary>
        private void IEnumerableElevationServiceInfoSerializeHandler(Utf8JsonWriter writer, IEnumerable<ElevationServiceInfo> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            foreach (ElevationServiceInfo element in value)
            {
                ElevationServiceInfoSerializeHandler(writer, element);
            }
            writer.WriteEndArray();
        }

        public JsonTypeInfo<IEnumerable<string>> IEnumerableString
        {
            get => _IEnumerableString ?? (_IEnumerableString = (JsonTypeInfo<IEnumerable<string>>)Options.GetTypeInfo(typeof(IEnumerable<string>)));
        }

        /// <summary>
        /// Same pattern as the other collection factories. The element type is string, so no nested
        /// element handler is involved.
        /// </summary>
        JsonTypeInfo<IEnumerable<string>> Create_IEnumerableString(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<IEnumerable<string>>(options, out JsonTypeInfo<IEnumerable<string>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<IEnumerable<string>> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = IEnumerableStringSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IEnumerable<string>, string>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Each element is written with `WriteStringValue`, so a null string element becomes JSON
        /// null inside the array. For example, `{"a", null}` produces `["a",null]`.
        /// </summary>
        private void IEnumerableStringSerializeHandler(Utf8JsonWriter writer, IEnumerable<string> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            foreach (string element in value)
            {
                writer.WriteStringValue(element);
            }
            writer.WriteEndArray();
        }

        public JsonTypeInfo<IList<string>> IListString
        {
            get => _IListString ?? (_IListString = (JsonTypeInfo<IList<string>>)Options.GetTypeInfo(typeof(IList<string>)));
        }

        /// <summary>
        /// Uses the list-specific factory, so this type info describes an `IList&lt;string&gt;`
        /// rather than a plain sequence.
        /// </summary>
        JsonTypeInfo<IList<string>> Create_IListString(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<IList<string>>(options, out JsonTypeInfo<IList<string>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<IList<string>> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = IListStringSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateIListInfo<IList<string>, string>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Walks the list by index up to `Count` instead of enumerating it. Output matches the
        /// enumerable handler: a null list writes null, and null elements write null.
        /// </summary>
        private void IListStringSerializeHandler(Utf8JsonWriter writer, IList<string> value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                writer.WriteStringValue(value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Cached on first read through `Options.GetTypeInfo`, like the other accessors. Later
        /// reads return the stored type info for the read-only string-to-object dictionary.
        /// </summary>
        public JsonTypeInfo<IReadOnlyDictionary<string, object>> IReadOnlyDictionaryStringObject
        {
            get => _IReadOnlyDictionaryStringObject ?? (_IReadOnlyDictionaryStringObject = (JsonTypeInfo<IReadOnlyDictionary<string, object>>)Options.GetTypeInfo(typeof(IReadOnlyDictionary<string, object>)));
        }
    }
}
