/*
 * Supplies System.Text.Json source-generated metadata and fast-path writers for portal groups,
 * group membership and portal info inside a partial serializer context. Each public typed property
 * fetches its metadata once from Options and caches it. Each Create_ factory builds that metadata
 * from creators, property lists and a serialize handler, unless a runtime custom converter already
 * covers the type. The handlers write JSON straight to a Utf8JsonWriter using shared PropName_
 * names. The group-users writer nests the group writer, which nests the portal and string-array
 * writers, and the array writer calls the group writer once per element.
 */
#pragma warning disable
namespace Esri.ArcGISRuntime.Portal.Utils
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Converters;
    using System.Text.Json.Serialization.Metadata;
    internal partial class PortalDataSerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes a group as one JSON object with its fields in a fixed order, or writes JSON null
        /// for a null group. No metadata lookup happens per property, because each field is written
        /// directly with a typed writer call.
        /// </summary>
        private void PortalGroupSerializeHandler(Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.Utils.PortalGroup value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            ((System.Text.Json.Serialization.IJsonOnSerializing)value).OnSerializing();
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_portal);
            // The nested portal is written inline by its own handler rather than through
            // JsonSerializer dispatch, so it appears as an object value under the portal key.
            ArcGISPortalSerializeHandler(writer, value.Portal);
            writer.WriteString(PropName_id, value.GroupId);
            writer.WriteString(PropName_title, value.Title);
            writer.WriteString(PropName_owner, value.Owner);
            writer.WriteString(PropName_description, value.GroupDescription);
            writer.WriteString(PropName_snippet, value.Snippet);
            writer.WritePropertyName(PropName_tags);
            // Tags come from the internal array, not a public collection, and are emitted by the
            // shared string-array writer.
            StringArraySerializeHandler(writer, value.TagsInternal);
            // Created and modified are emitted as JSON numbers, not as date strings.
            writer.WriteNumber(PropName_created, value.CreatedInternal);
            writer.WriteNumber(PropName_modified, value.ModifiedInternal);
            writer.WriteString(PropName_access, value.AccessInternal);
            writer.WriteBoolean(PropName_isInvitationOnly, value.IsInvitationOnly);
            writer.WriteString(PropName_thumbnail, value.ThumbnailPath);
            writer.WriteString(PropName_sortField, value.SortFieldInternal);
            writer.WriteString(PropName_sortOrder, value.SortOrderInternal);
            writer.WriteBoolean(PropName_isViewOnly, value.IsViewOnly);
            writer.WriteString(PropName_phone, value.Phone);
            writer.WritePropertyName(PropName_loadStatus);
            // Load status is the one member that goes back through JsonSerializer, using this
            // context's LoadStatus metadata, so that metadata's converter decides its JSON form.
            JsonSerializer.Serialize(writer, value.LoadStatus, this.LoadStatus);
            writer.WriteEndObject();
        }
        public JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroup[]> PortalGroupArray
        {
            // The first access asks Options for the metadata and casts it, and later accesses
            // return the cached field.
            get => _PortalGroupArray ??= (JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroup[]>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.Utils.PortalGroup[]));
        }

        private JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroup[]> Create_PortalGroupArray(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroup[]> jsonTypeInfo;
            // If the options carry a converter for this type registered at runtime, that metadata
            // is returned as-is and the handler below is never attached.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroup[]>(options, out jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroup[]> objectInfo = new JsonCollectionInfoValues<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroup[]>
                {
                    // Only a serialize handler is supplied here; no creator delegate is given for
                    // the array.
                    ObjectCreator = null,
                    SerializeHandler = PortalGroupArraySerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                // Null number handling leaves the options-level setting in force for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, so the metadata always reports this context as the
            // resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// A null array becomes null and an empty array becomes []. Two groups become
        /// [{...},{...}], and a null element becomes null inside the array because the group writer
        /// handles it.
        /// </summary>
        private void PortalGroupArraySerializeHandler(Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.Utils.PortalGroup[] value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                PortalGroupSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        public JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers> PortalGroupUsers
        {
            get => _PortalGroupUsers ??= (JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers));
        }

        private JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers> Create_PortalGroupUsers(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers>(options, out jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers> objectInfo = new JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers>
                {
                    // Deserialization starts from the parameterless constructor and then fills
                    // members through the setters declared in the property list.
                    ObjectCreator = () => new global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PortalGroupUsersPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = PortalGroupUsersSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] PortalGroupUsersPropInit(JsonSerializerOptions options)
        {
            // The six entries map admins and users onto the internal string arrays. The public
            // enumerable views of the same data are excluded from JSON.
            var properties = new JsonPropertyInfo[6];

            var info0 = new JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Portal.Utils.PortalGroup>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers)obj).Group,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Group",
                JsonPropertyName = null,
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Owner has a JsonInclude mark and both accessors, so it round-trips under its CLR
            // name unless the options apply a naming policy.
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers)obj).Owner,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers)obj).Owner = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Owner",
                JsonPropertyName = null,
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers)obj).AdminsInternal,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers)obj).AdminsInternal = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AdminsInternal",
                JsonPropertyName = "admins",
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<global::System.Collections.Generic.IEnumerable<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Admins",
                JsonPropertyName = null,
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers)obj).UsersInternal,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers)obj).UsersInternal = value,
                IgnoreCondition = null,
                HasJsonInclude = true,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UsersInternal",
                JsonPropertyName = "users",
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<global::System.Collections.Generic.IEnumerable<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Users",
                JsonPropertyName = null,
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }

        /// <summary>
        /// Writes group users in the order group, owner, admins, users. The ignored public views
        /// are not written, which matches the property metadata above.
        /// </summary>
        private void PortalGroupUsersSerializeHandler(Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.Utils.PortalGroupUsers value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            // No OnSerializing hook is called at this level. The nested group writer runs the
            // group's own hook before reading its fields.
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_group);
            PortalGroupSerializeHandler(writer, value.Group);
            writer.WriteString(PropName_owner, value.Owner);
            writer.WritePropertyName(PropName_admins);
            // Admins and users go through the shared string-array writer, so a null array is
            // emitted according to that writer's rules.
            StringArraySerializeHandler(writer, value.AdminsInternal);
            writer.WritePropertyName(PropName_users);
            StringArraySerializeHandler(writer, value.UsersInternal);
            writer.WriteEndObject();
        }
        public JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalInfo> PortalInfo
        {
            // Caches portal info metadata in the same way as the other typed properties: fetched
            // from Options on first use and reused afterwards.
            get => _PortalInfo ??= (JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalInfo>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.Utils.PortalInfo));
        }
        private JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalInfo> Create_PortalInfo(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.Utils.PortalInfo> jsonTypeInfo;
            // As with the other types, a runtime custom converter in the options takes precedence
            // over the metadata built here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.Utils.PortalInfo>(options, out jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.Utils.PortalInfo> objectInfo = new JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.Utils.PortalInfo>
                {
                    // Portal info is created with its parameterless constructor, and its
                    // properties are supplied lazily by PortalInfoPropInit.
                    ObjectCreator = () => new global::Esri.ArcGISRuntime.Portal.Utils.PortalInfo(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PortalInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = PortalInfoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // This marks the returned metadata as coming from this context, whichever branch
            // produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
