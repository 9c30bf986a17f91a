/*
 * Supplies System.Text.Json metadata and direct JSON writers for portal data contracts: group
 * info, item comments, item operation errors and results, and arrays of these. Each type has a
 * public JsonTypeInfo property that resolves the info once through Options and caches it in a
 * backing field. A Create_ method builds that info: it keeps a converter registered on the options
 * at runtime, or else assembles object or array metadata from a PropInit property list plus a
 * SerializeHandler. The handlers call one another to nest values: array handlers call element
 * handlers, and the result handler calls the error handler. Property metadata uses CLR names,
 * which the context's camel-case policy turns into JSON names.
 */
using Esri.ArcGISRuntime.Portal.DataContracts;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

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
        /// Writes one GroupInfo as an object with owner first and then title, using the prebuilt
        /// PropName_ names; a null GroupInfo becomes a JSON null. A null Owner or Title is written
        /// as a null value rather than left out, so the object always has both keys.
        /// </summary>
        private void GroupInfoSerializeHandler(Utf8JsonWriter writer, GroupInfo value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteString(PropName_owner, value.Owner);
            writer.WriteString(PropName_title, value.Title);
            writer.WriteEndObject();
        }
        public JsonTypeInfo< GroupInfo[]> GroupInfoArray
        {
            get
            {
                // The ??= stores the first resolved info in the backing field, so later reads skip
                // the options lookup. The cast holds because the lookup asks for exactly
                // GroupInfo[].
                return _GroupInfoArray ??= (JsonTypeInfo<GroupInfo[]>)Options.GetTypeInfo(typeof(GroupInfo[]));
            }
        }
        private JsonTypeInfo<GroupInfo[]> Create_GroupInfoArray(JsonSerializerOptions options)
        {
            // When the options carry a converter added at runtime for GroupInfo[], that
            // converter's info is used as is, and the array handler below is never attached.
            if (!TryGetTypeInfoForRuntimeCustomConverter<GroupInfo[]>(options, out var jsonTypeInfo))
            {
                // ObjectCreator stays null because an array has no parameterless constructor to
                // call; SerializeHandler supplies the direct writing path.
                JsonCollectionInfoValues< GroupInfo[]> jsonInfo = new JsonCollectionInfoValues< GroupInfo[]>()
                {
                    ObjectCreator = null,
                    SerializeHandler = GroupInfoArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, jsonInfo);
                // A null NumberHandling here leaves number handling to whatever the options
                // specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, so a converter-backed info also records this context
            // as the resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// A null array becomes a JSON null, and an empty array becomes []. Each element goes
        /// through GroupInfoSerializeHandler, so a null slot is written as null inside the array,
        /// e.g. [{...}, null].
        /// </summary>
        private void GroupInfoArraySerializeHandler(Utf8JsonWriter writer, GroupInfo[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                GroupInfoSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        public JsonTypeInfo<ItemComments> ItemComments
        {
            get
            {
                return _ItemComments ??= (JsonTypeInfo<ItemComments>)Options.GetTypeInfo(typeof(ItemComments));
            }
        }
        private JsonTypeInfo<ItemComments> Create_ItemComments(JsonSerializerOptions options)
        {
            // Same converter check as for the group array. Otherwise object metadata is built, and
            // deserialization makes an empty ItemComments and fills it through the property
            // setters, with no constructor-parameter binding.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ItemComments>(options, out var jsonTypeInfo))
            {
                JsonObjectInfoValues<ItemComments> jsonInfo = new JsonObjectInfoValues<ItemComments>()
                {
                    ObjectCreator = () => new ItemComments(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ItemCommentsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ItemCommentsSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ItemComments>(options, jsonInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the single Comments property. PropertyName holds the CLR name and
        /// JsonPropertyName is null, so the camel-case policy maps "Comments" to the JSON name
        /// "comments".
        /// </summary>
        private static JsonPropertyInfo[] ItemCommentsPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[] {
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<PortalItemComment[]>() {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(ItemComments),
                    Converter = null,
                    Getter = static obj => ((ItemComments)obj).Comments,
                    Setter = static (obj, value) => ((ItemComments)obj).Comments = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Comments",
                    JsonPropertyName = null
                })
            };
            return properties;
        }
        /// <summary>
        /// Writes an object with one comments key. The array value is written by the comment-array
        /// handler, which keeps each comment's shape in one place.
        /// </summary>
        private void ItemCommentsSerializeHandler(Utf8JsonWriter writer, ItemComments value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // The property name must be written before the nested handler runs, because that
            // handler writes only a value and never a name.
            writer.WritePropertyName(PropName_comments);
            PortalItemCommentArraySerializeHandler(writer, value.Comments);
            writer.WriteEndObject();
        }
        public JsonTypeInfo<ItemOperationError> ItemOperationError
        {
            get
            {
                return _ItemOperationError ??= (JsonTypeInfo<ItemOperationError>)Options.GetTypeInfo(typeof(ItemOperationError));
            }
        }
        private JsonTypeInfo<ItemOperationError> Create_ItemOperationError(JsonSerializerOptions options)
        {
            // Builds the metadata for the error object. Deserialization starts from a new
            // ItemOperationError and sets Code and Message through the setters listed in
            // ItemOperationErrorPropInit.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ItemOperationError>(options, out var jsonTypeInfo))
            {
                JsonObjectInfoValues<ItemOperationError> jsonInfo = new JsonObjectInfoValues<ItemOperationError>()
                {
                    ObjectCreator = () => new ItemOperationError(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ItemOperationErrorPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ItemOperationErrorSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ItemOperationError>(options, jsonInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Lists two properties, Code as an int and Message as a string. With default
        /// NumberHandling, reading Code follows the options' number rules, and Message may be set
        /// to null.
        /// </summary>
        private static JsonPropertyInfo[] ItemOperationErrorPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[] {
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<int>() {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(ItemOperationError),
                    Converter = null,
                    Getter = static obj => ((ItemOperationError)obj).Code,
                    Setter = static (obj, value) => ((ItemOperationError)obj).Code = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Code",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>() {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(ItemOperationError),
                    Converter = null,
                    Getter = static obj => ((ItemOperationError)obj).Message,
                    Setter = static (obj, value) => ((ItemOperationError)obj).Message = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Message",
                    JsonPropertyName = null
                })
            };
            return properties;
        }
        private void ItemOperationErrorSerializeHandler(Utf8JsonWriter writer, ItemOperationError value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // Code is written as a bare JSON number. For example, a Code of 500 appears as 500,
            // not "500".
            writer.WriteNumber(PropName_code, value.Code);
            // A null Message is written as a null value, so the message key is always present.
            writer.WriteString(PropName_message, value.Message);
            writer.WriteEndObject();
        }
        public JsonTypeInfo<ItemOperationResult> ItemOperationResult
        {
            get
            {
                return _ItemOperationResult ??= (JsonTypeInfo<ItemOperationResult>)Options.GetTypeInfo(typeof(ItemOperationResult));
            }
        }
        private JsonTypeInfo<ItemOperationResult> Create_ItemOperationResult(JsonSerializerOptions options)
        {
            // Same pattern as the other object types: a runtime converter wins, and otherwise a
            // new ItemOperationResult is filled through the five setters from
            // ItemOperationResultPropInit.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ItemOperationResult>(options, out var jsonTypeInfo))
            {
                JsonObjectInfoValues<ItemOperationResult> jsonInfo = new JsonObjectInfoValues<ItemOperationResult>()
                {
                    ObjectCreator = () => new ItemOperationResult(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ItemOperationResultPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ItemOperationResultSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ItemOperationResult>(options, jsonInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Lists five properties. The first four are declared on ItemOperationResult, and Success
        /// is declared on OperationResult, so its getter and setter cast to that base type.
        /// Inherited members therefore take part in reading and writing. Error uses the
        /// ItemOperationError metadata for its nested object.
        /// </summary>
        private static JsonPropertyInfo[] ItemOperationResultPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[] {
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>() {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(ItemOperationResult),
                    Converter = null,
                    Getter = static obj => ((ItemOperationResult)obj).Id,
                    Setter = static (obj, value) => ((ItemOperationResult)obj).Id = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Id",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>() {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(ItemOperationResult),
                    Converter = null,
                    Getter = static obj => ((ItemOperationResult)obj).ItemId,
                    Setter = static (obj, value) => ((ItemOperationResult)obj).ItemId = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "ItemId",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>() {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(ItemOperationResult),
                    Converter = null,
                    Getter = static obj => ((ItemOperationResult)obj).Folder,
                    Setter = static (obj, value) => ((ItemOperationResult)obj).Folder = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Folder",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ItemOperationError>() {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(ItemOperationResult),
                    Converter = null,
                    Getter = static obj => ((ItemOperationResult)obj).Error,
                    Setter = static (obj, value) => ((ItemOperationResult)obj).Error = value!,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Error",
                    JsonPropertyName = null
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<bool>() {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(OperationResult),
                    Converter = null,
                    Getter = static obj => ((OperationResult)obj).Success,
                    Setter = static (obj, value) => ((OperationResult)obj).Success = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Success",
                    JsonPropertyName = null
                })
            };
            return properties;
        }
        /// <summary>
        /// Writes the keys in a fixed order: id, itemId, folder, error, success. The inherited
        /// Success comes last, after the type's own members, matching the order in the property
        /// list.
        /// </summary>
        private void ItemOperationResultSerializeHandler(Utf8JsonWriter writer, ItemOperationResult value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteString(PropName_id, value.Id);
            writer.WriteString(PropName_itemId, value.ItemId);
            writer.WriteString(PropName_folder, value.Folder);
            // Writing the name first and passing the value to the error handler means a null Error
            // still produces an error key with a null value instead of dropping the key.
            writer.WritePropertyName(PropName_error);
            ItemOperationErrorSerializeHandler(writer, value.Error);
            // Success is a non-nullable bool, so it is always written as true or false.
            writer.WriteBoolean(PropName_success, value.Success);
            writer.WriteEndObject();
        }
        public JsonTypeInfo<ItemOperationResult[]> ItemOperationResultArray
        {
            get
            {
                return _ItemOperationResultArray ??= (JsonTypeInfo<ItemOperationResult[]>)Options.GetTypeInfo(typeof(ItemOperationResult[]));
            }
        }
        private JsonTypeInfo<ItemOperationResult[]> Create_ItemOperationResultArray(JsonSerializerOptions options)
        {
            // Array metadata for ItemOperationResult[] follows the group-array pattern. A runtime
            // converter replaces it, and otherwise ItemOperationResultArraySerializeHandler is the
            // writing path.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ItemOperationResult[]>(options, out var jsonTypeInfo))
            {
                JsonCollectionInfoValues<ItemOperationResult[]> jsonInfo = new JsonCollectionInfoValues<ItemOperationResult[]>()
                {
                    ObjectCreator = null,
                    SerializeHandler = ItemOperationResultArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, jsonInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// A null array is written as null and an empty one as []. Each element goes through
        /// ItemOperationResultSerializeHandler, so two results produce
        /// [{"id":...,"success":...},{...}] in their original order, and null elements stay null.
        /// </summary>
        private void ItemOperationResultArraySerializeHandler(Utf8JsonWriter writer, ItemOperationResult[] value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            // The index loop walks the array in place and writes elements one at a time, so no
            // intermediate collection is built.
            for (int i = 0; i < value.Length; i++)
            {
                ItemOperationResultSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        public JsonTypeInfo<MoveItemsOperationResult> MoveItemsOperationResult
        {
            get
            {
                // Follows the same lazy pattern as the other properties: the first read resolves
                // the info for MoveItemsOperationResult through Options, and later reads return
                // the cached instance.
                return _MoveItemsOperationResult ??= (JsonTypeInfo<MoveItemsOperationResult>)Options.GetTypeInfo(typeof(MoveItemsOperationResult));
            }
        }
    }
}
