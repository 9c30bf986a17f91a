/*
 * Supplies System.Text.Json metadata for three portal result and item types inside a partial
 * serializer context. Each public property caches its type info on first use by asking
 * Options.GetTypeInfo. Each Create_ method first lets a converter registered at run time take
 * over. Otherwise it builds object metadata from three parts: a parameterless creator, a property
 * initializer that runs only when needed, and a serialize handler. Each serialize handler writes
 * JSON straight to a Utf8JsonWriter using shared PropName_ fields, and the
 * MoveItemsOperationResult handler hands its array off to
 * ItemOperationResultArraySerializeHandler.
 */
#pragma warning disable CS0618
#nullable disable

#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor.
#pragma warning disable CS8620 // Argument cannot be used for parameter due to differences in the nullability of reference types.
namespace Esri.ArcGISRuntime.Portal.Utils
{
    internal partial class PortalDataSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult> Create_MoveItemsOperationResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When a custom converter for this type is found in options at run time, its type info
            // is returned as is and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult>
                {
                    // Deserialization builds the object with the parameterless constructor and
                    // then sets properties. Because the parameterized creator is null, no values
                    // are bound through a constructor.
                    ObjectCreator = static () => new global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => MoveItemsOperationResultPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = MoveItemsOperationResultSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult>(options, objectInfo);
                // No number handling is set at the type level; only the options or the
                // per-property settings can supply one.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, so type info that came from a runtime converter is
            // also tied to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] MoveItemsOperationResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length has to equal the number of properties filled in below (two here). A
            // slot left unfilled would stay null.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Results is declared on MoveItemsOperationResult itself and uses default conversion,
            // since Converter is null. JsonPropertyName is null, so on the metadata path its JSON
            // name comes from PropertyName and the options' naming policy.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationResult[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult)obj).Results,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult)obj).Results = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Results",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.ItemOperationResult[]>(options, info0);

            // Success is described with OperationResult as its declaring type, and both accessors
            // cast to OperationResult. That cast only succeeds if the object being serialized is
            // an OperationResult, so this metadata relies on MoveItemsOperationResult deriving
            // from it.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult)obj).Success,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult)obj).Success = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Success",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            return properties;
        }
        private void MoveItemsOperationResultSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.DataContracts.MoveItemsOperationResult value)
        {
            // A null instance is written as a JSON null literal in place of an object, so the
            // caller never sees an exception for null.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The property name is written first so the array handler only has to emit the value,
            // whether that value is an array or whatever it writes for a null Results.
            writer.WritePropertyName(PropName_results);
            ItemOperationResultArraySerializeHandler(writer, value.Results);

            // Success is always written, even when it is false, and it comes after Results. This
            // order differs from nothing in PropInit, which also lists Results first.
            writer.WriteBoolean(PropName_success, value.Success);

            writer.WriteEndObject();
        }

        /// <summary>
        /// The first read resolves the info through Options and stores it in _OperationResult.
        /// Later reads return the cached instance without asking Options again.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult> OperationResult
        {
            get => _OperationResult ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult> Create_OperationResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Same pattern as for MoveItemsOperationResult: a runtime converter wins, and
            // otherwise object metadata is built here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult>
                {
                    // Used on deserialization, after which Success is set through the property
                    // setter.
                    ObjectCreator = static () => new global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => OperationResultPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = OperationResultSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult>(options, objectInfo);
                // The type level leaves number handling unset, the same as the other types here.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set whichever branch produced the info, so the context that resolved it can be
            // identified.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OperationResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // One slot, matching the single Success property filled below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult),
                Converter = null,
                Getter = static obj => ((global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult)obj).Success,
                Setter = static (obj, value) => ((global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult)obj).Success = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Success",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            return properties;
        }
        /// <summary>
        /// Writes only Success. A null value becomes a JSON null, and anything else becomes a
        /// one-property object.
        /// </summary>
        private void OperationResultSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Portal.DataContracts.OperationResult value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // A false value is still written out, so readers always see the property.
            writer.WriteBoolean(PropName_success, value.Success);

            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel> PortalItemModel
        {
            // Cached in _PortalItemModel after the first successful lookup through Options. The
            // cast assumes Options returns info typed for PortalItemModel.
            get => _PortalItemModel ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel> Create_PortalItemModel(global::System.Text.Json.JsonSerializerOptions options)
        {
            // As with the other types, a converter registered at run time replaces the built
            // metadata entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel>
                {
                    // A PortalItemModel is created through its parameterless constructor, and its
                    // property list comes from PortalItemModelPropInit using the captured options.
                    ObjectCreator = static () => new global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PortalItemModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = PortalItemModelSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Portal.DataContracts.PortalItemModel>(options, objectInfo);
                // No type-level number handling is set, which is consistent with the two types
                // above.
                jsonTypeInfo.NumberHandling = null;
            }

            // The context is recorded as the resolver before the info is handed back to Options.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS8620
#pragma warning restore CS8618
