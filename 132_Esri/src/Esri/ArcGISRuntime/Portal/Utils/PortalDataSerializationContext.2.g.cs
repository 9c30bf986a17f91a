using System;
using Esri.ArcGISRuntime.Portal.DataContracts;
using System.Buffers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Esri.ArcGISRuntime.Portal.Utils
{
    internal partial class PortalDataSerializationContext : JsonSerializerContext
    {
        private static JsonPropertyInfo[] SpatialReferencePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[14];

            var info0 = new JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).IsGeographic,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsGeographic",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            var info1 = new JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).IsPannable,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsPannable",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            var info2 = new JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).IsProjected,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsProjected",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

            var info3 = new JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Geometry.SpatialReference>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).BaseGeographic,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BaseGeographic",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Esri.ArcGISRuntime.Geometry.SpatialReference>(options, info3);

            var info4 = new JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Geometry.Unit>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).Unit,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Unit",
                JsonPropertyName = null
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<global::Esri.ArcGISRuntime.Geometry.Unit>(options, info4);

            var info5 = new JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Geometry.LinearUnit>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).VerticalUnit,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "VerticalUnit",
                JsonPropertyName = null
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Esri.ArcGISRuntime.Geometry.LinearUnit>(options, info5);

            var info6 = new JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).Wkid,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Wkid",
                JsonPropertyName = null
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<int>(options, info6);

            var info7 = new JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).VerticalWkid,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "VerticalWkid",
                JsonPropertyName = null
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo<int>(options, info7);

            var info8 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).WkText,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "WkText",
                JsonPropertyName = null
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo<string>(options, info8);

            var info9 = new JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).HasVertical,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HasVertical",
                JsonPropertyName = null
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info9);

            var info10 = new JsonPropertyInfoValues<double>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).Resolution,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Resolution",
                JsonPropertyName = null
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo<double>(options, info10);

            var info11 = new JsonPropertyInfoValues<double>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).Tolerance,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Tolerance",
                JsonPropertyName = null
            };

            properties[11] = JsonMetadataServices.CreatePropertyInfo<double>(options, info11);

            var info12 = new JsonPropertyInfoValues<double>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).VerticalResolution,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "VerticalResolution",
                JsonPropertyName = null
            };

            properties[12] = JsonMetadataServices.CreatePropertyInfo<double>(options, info12);

            var info13 = new JsonPropertyInfoValues<double>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.SpatialReference)obj).VerticalTolerance,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "VerticalTolerance",
                JsonPropertyName = null
            };

            properties[13] = JsonMetadataServices.CreatePropertyInfo<double>(options, info13);
            return properties;
        }

        private void SpatialReferenceSerializeHandler(Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Geometry.SpatialReference value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteBoolean(PropName_isGeographic, value.IsGeographic);

            writer.WriteBoolean(PropName_isPannable, value.IsPannable);

            writer.WriteBoolean(PropName_isProjected, value.IsProjected);

            writer.WritePropertyName(PropName_baseGeographic);
            SpatialReferenceSerializeHandler(writer, value.BaseGeographic);

            writer.WritePropertyName(PropName_unit);
            UnitSerializeHandler(writer, value.Unit);

            writer.WritePropertyName(PropName_verticalUnit);
            LinearUnitSerializeHandler(writer, value.VerticalUnit);

            writer.WriteNumber(PropName_wkid, value.Wkid);

            writer.WriteNumber(PropName_verticalWkid, value.VerticalWkid);

            writer.WriteString(PropName_wkText, value.WkText);
            writer.WriteBoolean(PropName_hasVertical, value.HasVertical);
            writer.WriteNumber(PropName_resolution, value.Resolution);
            writer.WriteNumber(PropName_tolerance, value.Tolerance);

            writer.WriteNumber(PropName_verticalResolution, value.VerticalResolution);

            writer.WriteNumber(PropName_verticalTolerance, value.VerticalTolerance);

            writer.WriteEndObject();
        }
        public JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.Unit> Unit
        {
            get => _Unit ??= (JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.Unit>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Geometry.Unit));
        }

        private JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.Unit> Create_Unit(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Esri.ArcGISRuntime.Geometry.Unit>(options, out JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.Unit> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Esri.ArcGISRuntime.Geometry.Unit> objectInfo = new JsonObjectInfoValues<global::Esri.ArcGISRuntime.Geometry.Unit>()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => UnitPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = UnitSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Esri.ArcGISRuntime.Geometry.Unit>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] UnitPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            var info0 = new JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.Unit),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.Unit)obj).Wkid,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Wkid",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            var info1 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.Unit),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.Unit)obj).Name,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            var info2 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.Unit),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.Unit)obj).Abbreviation,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Abbreviation",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            var info3 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.Unit),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.Unit)obj).DisplayName,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DisplayName",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

            var info4 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.Unit),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.Unit)obj).PluralDisplayName,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PluralDisplayName",
                JsonPropertyName = null
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            var info5 = new JsonPropertyInfoValues<global::Esri.ArcGISRuntime.Geometry.UnitType>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Esri.ArcGISRuntime.Geometry.Unit),
                Converter = null,
                Getter = static (obj) => ((global::Esri.ArcGISRuntime.Geometry.Unit)obj).UnitType,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UnitType",
                JsonPropertyName = null
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Esri.ArcGISRuntime.Geometry.UnitType>(options, info5);
            return properties;
        }
        private void UnitSerializeHandler(Utf8JsonWriter writer, global::Esri.ArcGISRuntime.Geometry.Unit value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteNumber(PropName_wkid, value.Wkid);

            writer.WriteString(PropName_name, value.Name);

            writer.WriteString(PropName_abbreviation, value.Abbreviation);

            writer.WriteString(PropName_displayName, value.DisplayName);

            writer.WriteString(PropName_pluralDisplayName, value.PluralDisplayName);

            writer.WritePropertyName(PropName_unitType);
            JsonSerializer.Serialize(writer, value.UnitType, UnitType);
            writer.WriteEndObject();
        }
        public JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.UnitType> UnitType
        {
            get => _UnitType ??= (JsonTypeInfo<global::Esri.ArcGISRuntime.Geometry.UnitType>)Options.GetTypeInfo(typeof(global::Esri.ArcGISRuntime.Geometry.UnitType));
        }
    }
}
