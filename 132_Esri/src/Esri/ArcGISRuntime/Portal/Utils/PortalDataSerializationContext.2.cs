/*
 * Supplies System.Text.Json metadata and direct writers for a handful of portal types: the
 * UnitType and LoadStatus enums, and the object types ArcGISPortal, CommentOperationResult,
 * EnumOfGroups and EnumOfItems. Each public type-info property asks Options for the metadata on
 * first use and keeps it in a backing field, so later reads skip the lookup. Each Create_ method
 * defers to a converter registered in the options if there is one, and otherwise builds enum value
 * metadata or object metadata with property accessors. The serialize handlers write straight into
 * a Utf8JsonWriter using the PropName_ members, and they pass nested values to the handler for
 * each nested type.
 */
namespace Esri.ArcGISRuntime.Portal.Utils
{
    using System;
    using System.Text.Json.Serialization;
  using Esri.ArcGISRuntime.Geometry;
  using Esri.ArcGISRuntime.Portal.DataContracts;

    internal partial class PortalDataSerializationContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds UnitType metadata: a converter registered in the options at runtime takes
        /// precedence, and otherwise a value info wraps the enum converter that GetEnumConverter
        /// returns for those options.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Geometry.UnitType> Create_UnitType(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Checking the options first lets a caller-supplied converter override the built-in
            // enum handling; without this check, such a converter would be ignored for this type.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Geometry.UnitType>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.UnitType> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Esri.ArcGISRuntime.Geometry.UnitType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Esri.ArcGISRuntime.Geometry.UnitType>(options));
            }

            // Both branches reach this line, so the returned info always names this context as the
            // resolver that produced it, whether it came from a custom converter or from the enum
            // path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazy cache. The first read calls Options.GetTypeInfo and casts the result to the generic
        /// form, and later reads return the stored field. Nothing synchronizes the first read, so
        /// concurrent first reads may each perform the lookup.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<LoadStatus> LoadStatus => _LoadStatus ?? (_LoadStatus = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<LoadStatus>)Options.GetTypeInfo(typeof(LoadStatus)));

        /// <summary>
        /// Uses the same two-way choice as UnitType, with LoadStatus treated as a plain enum value
        /// whenever the options hold no custom converter for it.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<LoadStatus> Create_LoadStatus(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<LoadStatus>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<LoadStatus>? jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<LoadStatus>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<LoadStatus>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cached accessor for ArcGISPortal metadata, filled on first access in the same way as the
        /// other type-info properties.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.ArcGISPortal> ArcGISPortal => _ArcGISPortal ?? (_ArcGISPortal = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.ArcGISPortal>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.ArcGISPortal)));

        /// <summary>
        /// Describes ArcGISPortal for writing only. ObjectCreator and the parameterized creator are
        /// both null, and every property below has a null Setter, so this metadata gives no way to
        /// build or fill an ArcGISPortal from JSON.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.ArcGISPortal> Create_ArcGISPortal(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.ArcGISPortal>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.ArcGISPortal>? jsonTypeInfo))
            {
                // The property initializer is a lambda, so ArcGISPortalPropInit runs only when
                // property metadata is actually requested. SerializeHandler supplies the direct
                // writer below as a fast path.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.ArcGISPortal> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ArcGISPortalPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ArcGISPortalSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Portal.ArcGISPortal>(options, objectInfo);
                // A null NumberHandling adds no type-level number rule, so number handling falls
                // back to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns four read-only property descriptors in a fixed order: Uri, PortalInfo, User and
        /// CultureInfo. PropertyName holds the member name and JsonPropertyName is null in each
        /// entry, so no explicit JSON name is attached here.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ArcGISPortalPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must match the number of descriptors filled in below. Adding a
            // property means raising this size and giving the new entry the next index; otherwise
            // an index falls out of range or a slot stays null.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Uri>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.ArcGISPortal),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.ArcGISPortal)obj).Uri,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Uri",
                JsonPropertyName = null,
            };
            // CreatePropertyInfo binds the descriptor to the options. Uri is typed as System.Uri,
            // so that type's handling applies when the value is read through this entry.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Uri>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Portal.PortalInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.ArcGISPortal),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.ArcGISPortal)obj).PortalInfo,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PortalInfo",
                JsonPropertyName = null,
            };
            // Slot 1 carries PortalInfo, typed as the portal's PortalInfo class rather than a
            // primitive.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Esri.ArcGISRuntime.Portal.PortalInfo>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Portal.PortalUser>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.ArcGISPortal),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.ArcGISPortal)obj).User,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "User",
                JsonPropertyName = null,
            };
            // The JSON-facing name here comes from the member User, while the descriptor's type is
            // PortalUser.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Esri.ArcGISRuntime.Portal.PortalUser>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Globalization.CultureInfo>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.ArcGISPortal),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.ArcGISPortal)obj).CultureInfo,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CultureInfo",
                JsonPropertyName = null,
            };
            // CultureInfo is described as a System.Globalization.CultureInfo value, read through
            // the getter like the other three members.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Globalization.CultureInfo>(options, info3);

            return properties;
        }

        /// <summary>
        /// Writes an ArcGISPortal directly. A null value becomes a JSON null, and anything else
        /// becomes one object with the four members in the same order PropInit lists them. Each
        /// WritePropertyName must be followed by exactly one value, so every delegated handler has
        /// to emit a single JSON value, including null, or the writer is left in an invalid state.
        /// </summary>
        private void ArcGISPortalSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.ArcGISPortal? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_uri);
            // Uri is not written inline. JsonSerializer.Serialize receives the value together with
            // this context's Uri member as its metadata argument, so Uri handling goes through the
            // serializer.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Uri, Uri);
            writer.WritePropertyName(PropName_portalInfo);
            // The nested PortalInfo, User and CultureInfo values go to their own handlers on the
            // same writer, so the nesting in the JSON follows the object graph.
            PortalInfoSerializeHandler(writer, value.PortalInfo);
            writer.WritePropertyName(PropName_user);
            PortalUserSerializeHandler(writer, value.User);
            writer.WritePropertyName(PropName_cultureInfo);
            CultureInfoSerializeHandler(writer, value.CultureInfo);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Cached accessor for CommentOperationResult metadata, fetched from Options once and then
        /// reused.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult> CommentOperationResult => _CommentOperationResult ?? (_CommentOperationResult = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult)));

        /// <summary>
        /// Unlike ArcGISPortal, this type is built with a parameterless constructor and has
        /// setters, so the metadata supports both reading and writing it.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult> Create_CommentOperationResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult>? jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CommentOperationResultPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = CommentOperationResultSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes two members. CommentId is declared on CommentOperationResult itself, while
        /// Success is declared on OperationResult, and its getter and setter cast to that base
        /// type.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CommentOperationResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Two slots: index 0 for the type's own CommentId and index 1 for the inherited
            // Success.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult)obj).CommentId,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult)obj).CommentId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CommentId",
                JsonPropertyName = null,
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // DeclaringType here is OperationResult rather than CommentOperationResult, which
            // records that Success is inherited. The casts to the base type work because a
            // CommentOperationResult is an OperationResult.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult)obj).Success,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult)obj).Success = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Success",
                JsonPropertyName = null,
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes the two members inline with no nested handlers. For example, CommentId "42" and
        /// Success true become one object containing a string pair and a boolean pair under the
        /// PropName_commentId and PropName_success names. A null CommentId is written as a JSON
        /// null by WriteString.
        /// </summary>
        private void CommentOperationResultSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.DataContracts.CommentOperationResult? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_commentId, value.CommentId);
            // Success is a bool, so it always produces a true or false literal and never a null.
            writer.WriteBoolean(PropName_success, value.Success);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Cached accessor for EnumOfGroups metadata, filled on first access.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups> EnumOfGroups => _EnumOfGroups ?? (_EnumOfGroups = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups)));

        /// <summary>
        /// Builds EnumOfGroups metadata with a parameterless creator, so deserialization can create
        /// an empty instance and then assign Groups through its setter.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups> Create_EnumOfGroups(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups>? jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EnumOfGroupsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = EnumOfGroupsSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Only one member, Groups, is described. It is typed as a PortalGroup array, so its
        /// elements follow the metadata for PortalGroup.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EnumOfGroupsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Portal.PortalGroup[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups)obj).Groups,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups)obj).Groups = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Groups",
                JsonPropertyName = null,
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Esri.ArcGISRuntime.Portal.PortalGroup[]>(options, info0);

            return properties;
        }

        /// <summary>
        /// A null EnumOfGroups becomes a JSON null. Otherwise the handler writes an object whose
        /// one member holds the array, and the array itself, including a null or empty one, is left
        /// to PortalGroupArraySerializeHandler.
        /// </summary>
        private void EnumOfGroupsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfGroups? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_groups);
            PortalGroupArraySerializeHandler(writer, value.Groups);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Cached accessor for EnumOfItems metadata, filled on first access.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems> EnumOfItems => _EnumOfItems ?? (_EnumOfItems = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems)));

        /// <summary>
        /// Mirrors EnumOfGroups: parameterless creation, one settable member and a direct writer,
        /// this time for an array of PortalItemModel.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems> Create_EnumOfItems(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems>? jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EnumOfItemsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = EnumOfItemsSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// The single Items member is typed as PortalItemModel[], a data-contract model rather than
        /// a runtime portal class.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] EnumOfItemsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems)obj).Items,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems)obj).Items = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Items",
                JsonPropertyName = null,
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel[]>(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes a one-member object whose value comes from PortalItemModelArraySerializeHandler,
        /// and writes a JSON null when the EnumOfItems itself is null.
        /// </summary>
        private void EnumOfItemsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.DataContracts.EnumOfItems? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_items);
            PortalItemModelArraySerializeHandler(writer, value.Items);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached accessor for ExtentInfo metadata. It uses the same pattern: Options.GetTypeInfo
        /// on first read, with the cast result kept in the backing field.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.DataContracts.ExtentInfo> ExtentInfo => _ExtentInfo ?? (_ExtentInfo = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Esri.ArcGISRuntime.Portal.DataContracts.ExtentInfo>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.ExtentInfo)));
    }
}
