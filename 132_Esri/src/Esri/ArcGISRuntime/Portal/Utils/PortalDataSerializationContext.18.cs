/*
 * Supplies System.Text.Json metadata for a read-only string-to-object dictionary, DateTime,
 * DateTimeOffset, DayOfWeek and several System.Globalization types (Calendar, Calendar arrays,
 * CalendarAlgorithmType, CalendarWeekRule, CompareInfo, CultureInfo). Each public property caches
 * typed metadata on first read by asking Options.GetTypeInfo. Each private Create_ method takes
 * the options and builds metadata for one type. If TryGetTypeInfoForRuntimeCustomConverter
 * supplies metadata first, that result is kept instead, and every method then stamps this context
 * as the originating resolver. Object and array types also get a serialize handler that writes
 * straight to a Utf8JsonWriter, and these handlers call each other for nested values (Calendar
 * arrays to Calendar to Int32 arrays, CompareInfo to SortVersion).
 */
#pragma warning disable

namespace Esri.ArcGISRuntime.Portal.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    using Esri.ArcGISRuntime.Portal;
    using Esri.ArcGISRuntime.Portal.DataContracts;
    using System.Text.Json.Nodes;

    internal partial class PortalDataSerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// When TryGetTypeInfoForRuntimeCustomConverter returns true, its out value is used
        /// unchanged and the dictionary metadata below is never built. Otherwise the method builds
        /// read-only dictionary metadata keyed by string with object values. Either way,
        /// OriginatingResolver is set before returning.
        /// </summary>
        private JsonTypeInfo<IReadOnlyDictionary<string, object>> Create_IReadOnlyDictionaryStringObject(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<IReadOnlyDictionary<string, object>>(options, out JsonTypeInfo<IReadOnlyDictionary<string, object>> jsonTypeInfo))
            {
                // An interface cannot be instantiated, so deserialization fills a concrete
                // Dictionary<string, object>. With object as the value type, System.Text.Json
                // reads each value as a JsonElement. A null SerializeHandler means there is no
                // direct-write path, so writing always goes through the converter.
                var objectInfo = new JsonCollectionInfoValues<IReadOnlyDictionary<string, object>>
                {
                    ObjectCreator = static () => new Dictionary<string, object>(),
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateIReadOnlyDictionaryInfo<IReadOnlyDictionary<string, object>, string, object>(options, objectInfo);
                // A null NumberHandling defers to the NumberHandling set on the options rather
                // than overriding it for this type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, so metadata that came from a custom converter also reports
            // this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for <see cref="global::System.DateTime"/>.
        /// </summary>
        public JsonTypeInfo<global::System.DateTime> DateTime
        {
            // The null-coalescing assignment stores the result of the first read in _DateTime, and
            // later reads skip GetTypeInfo. The cast throws InvalidCastException if the options
            // resolve DateTime to metadata of another generic type.
            get{ return _DateTime ?? (_DateTime = (JsonTypeInfo<global::System.DateTime>)Options.GetTypeInfo(typeof(global::System.DateTime))); }
        }

        private JsonTypeInfo<DateTime> Create_DateTime(JsonSerializerOptions options)
        {
            // The built-in DateTime converter is used only when
            // TryGetTypeInfoForRuntimeCustomConverter does not return metadata. That converter
            // writes and reads ISO 8601 text.
            if (!TryGetTypeInfoForRuntimeCustomConverter<DateTime>(options, out JsonTypeInfo<DateTime> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DateTime>(options, JsonMetadataServices.DateTimeConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for <see cref="global::System.DateTimeOffset"/>.
        /// </summary>
        public JsonTypeInfo<global::System.DateTimeOffset> DateTimeOffset
        {
            // Same caching pattern as DateTime: GetTypeInfo runs while _DateTimeOffset is null,
            // and the stored metadata is returned after that.
            get{ return _DateTimeOffset ?? (_DateTimeOffset = (JsonTypeInfo<global::System.DateTimeOffset>)Options.GetTypeInfo(typeof(global::System.DateTimeOffset))); }
        }

        private JsonTypeInfo<DateTimeOffset> Create_DateTimeOffset(JsonSerializerOptions options)
        {
            // The fallback DateTimeOffset converter keeps the offset in the text it writes. For
            // example, an offset of +02:00 appears at the end of the string.
            if (!TryGetTypeInfoForRuntimeCustomConverter<DateTimeOffset>(options, out JsonTypeInfo<DateTimeOffset> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DateTimeOffset>(options, JsonMetadataServices.DateTimeOffsetConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for <see cref="global::System.DayOfWeek"/>.
        /// </summary>
        public JsonTypeInfo<global::System.DayOfWeek> DayOfWeek
        {
            // Cached on first read in _DayOfWeek, like the other metadata properties.
            get{ return _DayOfWeek ?? (_DayOfWeek = (JsonTypeInfo<global::System.DayOfWeek>)Options.GetTypeInfo(typeof(global::System.DayOfWeek))); }
        }

        private JsonTypeInfo<DayOfWeek> Create_DayOfWeek(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<DayOfWeek>(options, out JsonTypeInfo<DayOfWeek> jsonTypeInfo))
            {
                // The enum converter from GetEnumConverter writes the underlying number, so
                // DayOfWeek.Monday is written as 1.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DayOfWeek>(options, JsonMetadataServices.GetEnumConverter<DayOfWeek>(options));
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for <see cref="global::System.Globalization.Calendar"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Globalization.Calendar> Calendar
        {
            // Cached on first read in _Calendar. CalendarSerializeHandler and the array handler do
            // not read this property, so the cache is filled only by callers that use it.
            get{ return _Calendar ?? (_Calendar = (JsonTypeInfo<global::System.Globalization.Calendar>)Options.GetTypeInfo(typeof(global::System.Globalization.Calendar))); }
        }

        private JsonTypeInfo<global::System.Globalization.Calendar> Create_Calendar(JsonSerializerOptions options)
        {
            // Calendar is abstract, so the object metadata built here describes its six readable
            // properties and a direct-write handler.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Globalization.Calendar>(options, out JsonTypeInfo<global::System.Globalization.Calendar> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::System.Globalization.Calendar>
                {
                    // With no creator of either kind, this metadata cannot make a Calendar
                    // instance, so it serves writing only. The property initializer ignores its
                    // argument and closes over options, so CalendarPropInit runs only when the
                    // property list is first needed.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CalendarPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = CalendarSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::System.Globalization.Calendar>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the six property descriptors in a fixed order: AlgorithmType, Eras, IsReadOnly,
        /// MaxSupportedDateTime, MinSupportedDateTime, TwoDigitYearMax. JsonPropertyName is null
        /// throughout, so names derive from the CLR PropertyName under the options' naming policy.
        /// CalendarSerializeHandler instead takes its names from the PropName_ fields, so a rename
        /// must be made in both places.
        /// </summary>
        private static JsonPropertyInfo[] CalendarPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[6];
            var info0 = new JsonPropertyInfoValues<global::System.Globalization.CalendarAlgorithmType>()
            {
                // Only the getter is set, so AlgorithmType can be written but never assigned
                // during reading. IsVirtual mirrors the declaration on Calendar; IsReadOnly below
                // is the one non-virtual member.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::System.Globalization.Calendar),
                Converter = null,
                Getter = static obj => ((global::System.Globalization.Calendar)obj).AlgorithmType,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AlgorithmType",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<int[]>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::System.Globalization.Calendar),
                Converter = null,
                Getter = static obj => ((global::System.Globalization.Calendar)obj).Eras,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Eras",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::System.Globalization.Calendar),
                Converter = null,
                Getter = static obj => ((global::System.Globalization.Calendar)obj).IsReadOnly,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsReadOnly",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<DateTime>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::System.Globalization.Calendar),
                Converter = null,
                Getter = static obj => ((global::System.Globalization.Calendar)obj).MaxSupportedDateTime,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MaxSupportedDateTime",
                JsonPropertyName = null
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            var info4 = new JsonPropertyInfoValues<DateTime>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::System.Globalization.Calendar),
                Converter = null,
                Getter = static obj => ((global::System.Globalization.Calendar)obj).MinSupportedDateTime,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MinSupportedDateTime",
                JsonPropertyName = null
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // TwoDigitYearMax is the only entry here with a setter. On a read-only Calendar such
            // as CultureInfo.InvariantCulture.Calendar, that setter throws
            // InvalidOperationException.
            var info5 = new JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::System.Globalization.Calendar),
                Converter = null,
                Getter = static obj => ((global::System.Globalization.Calendar)obj).TwoDigitYearMax,
                Setter = static (obj, value) => ((global::System.Globalization.Calendar)obj).TwoDigitYearMax = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TwoDigitYearMax",
                JsonPropertyName = null
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            return properties;
        }

        /// <summary>
        /// A null Calendar becomes JSON null. Otherwise six properties are written in the same
        /// order as CalendarPropInit. For GregorianCalendar, AlgorithmType is written as 1
        /// (SolarCalendar) and MinSupportedDateTime as "0001-01-01T00:00:00".
        /// </summary>
        private void CalendarSerializeHandler(Utf8JsonWriter writer, global::System.Globalization.Calendar? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_algorithmType);
            // CalendarAlgorithmType here is the metadata property of this context, not the enum
            // type, so the enum is written through the converter chosen in
            // Create_CalendarAlgorithmType.
            JsonSerializer.Serialize(writer, value.AlgorithmType, CalendarAlgorithmType);
            writer.WritePropertyName(PropName_eras);
            // Eras is an int array. It is written by the Int32 array handler rather than through
            // JsonSerializer, so it follows the same direct-write path as its enclosing object.
            Int32ArraySerializeHandler(writer, value.Eras);
            writer.WriteBoolean(PropName_isReadOnly, value.IsReadOnly);
            // WriteString formats a DateTime in ISO 8601 round-trip form, so MaxSupportedDateTime
            // for GregorianCalendar comes out as "9999-12-31T23:59:59.9999999".
            writer.WriteString(PropName_maxSupportedDateTime, value.MaxSupportedDateTime);
            writer.WriteString(PropName_minSupportedDateTime, value.MinSupportedDateTime);
            writer.WriteNumber(PropName_twoDigitYearMax, value.TwoDigitYearMax);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Metadata for <see cref="global::System.Globalization.Calendar[]"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Globalization.Calendar[]> CalendarArray
        {
            // Cached on first read in _CalendarArray. The element metadata is resolved separately
            // when CreateArrayInfo builds the array info.
            get{ return _CalendarArray ?? (_CalendarArray = (JsonTypeInfo<global::System.Globalization.Calendar[]>)Options.GetTypeInfo(typeof(global::System.Globalization.Calendar[]))); }
        }

        private JsonTypeInfo<global::System.Globalization.Calendar[]> Create_CalendarArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Globalization.Calendar[]>(options, out JsonTypeInfo<global::System.Globalization.Calendar[]> jsonTypeInfo))
            {
                var objectInfo = new JsonCollectionInfoValues<global::System.Globalization.Calendar[]>
                {
                    // No ObjectCreator is given because array metadata from CreateArrayInfo builds
                    // the array itself. The handler supplies the direct-write path for the whole
                    // array.
                    ObjectCreator = null,
                    SerializeHandler = CalendarArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::System.Globalization.Calendar>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null array becomes JSON null, and an empty array becomes []. Each element goes through
        /// CalendarSerializeHandler, so a null element is written as null in its slot. For example,
        /// a two-element array holding one GregorianCalendar and one null yields [ {...}, null ].
        /// </summary>
        private void CalendarArraySerializeHandler(Utf8JsonWriter writer, global::System.Globalization.Calendar[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                CalendarSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Metadata for <see cref="global::System.Globalization.CalendarAlgorithmType"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Globalization.CalendarAlgorithmType> CalendarAlgorithmType
        {
            // Cached on first read in _CalendarAlgorithmType. CalendarSerializeHandler reads this
            // property for every Calendar it writes, so the first Calendar written fills the
            // cache.
            get{ return _CalendarAlgorithmType ?? (_CalendarAlgorithmType = (JsonTypeInfo<global::System.Globalization.CalendarAlgorithmType>)Options.GetTypeInfo(typeof(global::System.Globalization.CalendarAlgorithmType))); }
        }

        private JsonTypeInfo<global::System.Globalization.CalendarAlgorithmType> Create_CalendarAlgorithmType(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Globalization.CalendarAlgorithmType>(options, out JsonTypeInfo<global::System.Globalization.CalendarAlgorithmType> jsonTypeInfo))
            {
                // Without a custom converter, values are written as numbers: Unknown is 0,
                // SolarCalendar is 1, LunarCalendar is 2 and LunisolarCalendar is 3.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Globalization.CalendarAlgorithmType>(options, JsonMetadataServices.GetEnumConverter<global::System.Globalization.CalendarAlgorithmType>(options));
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for <see cref="global::System.Globalization.CalendarWeekRule"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Globalization.CalendarWeekRule> CalendarWeekRule
        {
            // Cached on first read in _CalendarWeekRule.
            get{ return _CalendarWeekRule ?? (_CalendarWeekRule = (JsonTypeInfo<global::System.Globalization.CalendarWeekRule>)Options.GetTypeInfo(typeof(global::System.Globalization.CalendarWeekRule))); }
        }

        private JsonTypeInfo<global::System.Globalization.CalendarWeekRule> Create_CalendarWeekRule(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Globalization.CalendarWeekRule>(options, out JsonTypeInfo<global::System.Globalization.CalendarWeekRule> jsonTypeInfo))
            {
                // The numeric enum converter maps FirstDay to 0, FirstFullWeek to 1 and
                // FirstFourDayWeek to 2.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Globalization.CalendarWeekRule>(options, JsonMetadataServices.GetEnumConverter<global::System.Globalization.CalendarWeekRule>(options));
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for <see cref="global::System.Globalization.CompareInfo"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Globalization.CompareInfo> CompareInfo
        {
            // Cached on first read in _CompareInfo.
            get{ return _CompareInfo ?? (_CompareInfo = (JsonTypeInfo<global::System.Globalization.CompareInfo>)Options.GetTypeInfo(typeof(global::System.Globalization.CompareInfo))); }
        }

        private JsonTypeInfo<global::System.Globalization.CompareInfo> Create_CompareInfo(JsonSerializerOptions options)
        {
            // CompareInfo has no public constructor, so, as with Calendar, the metadata below has
            // no creator and is used for writing.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Globalization.CompareInfo>(options, out JsonTypeInfo<global::System.Globalization.CompareInfo> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::System.Globalization.CompareInfo>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CompareInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = CompareInfoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::System.Globalization.CompareInfo>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds three getter-only descriptors in the order LCID, Name, Version. None has a
        /// setter, so reading JSON can set nothing on a CompareInfo through this metadata.
        /// </summary>
        private static JsonPropertyInfo[] CompareInfoPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::System.Globalization.CompareInfo),
                Converter = null,
                Getter = static obj => ((global::System.Globalization.CompareInfo)obj).LCID,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LCID",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::System.Globalization.CompareInfo),
                Converter = null,
                Getter = static obj => ((global::System.Globalization.CompareInfo)obj).Name,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Version is a SortVersion object. Its descriptor has no converter of its own, so its
            // shape comes from whatever metadata the options resolve for SortVersion.
            var info2 = new JsonPropertyInfoValues<global::System.Globalization.SortVersion>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::System.Globalization.CompareInfo),
                Converter = null,
                Getter = static obj => ((global::System.Globalization.CompareInfo)obj).Version,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Version",
                JsonPropertyName = null
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            return properties;
        }

        /// <summary>
        /// A null CompareInfo becomes JSON null. Otherwise LCID is written as a number, Name as a
        /// string and Version as a nested value. For the invariant culture, LCID is 127 and Name is
        /// an empty string.
        /// </summary>
        private void CompareInfoSerializeHandler(Utf8JsonWriter writer, global::System.Globalization.CompareInfo? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_lcid, value.LCID);
            writer.WriteString(PropName_name, value.Name);
            writer.WritePropertyName(PropName_version);
            // Version is handed to SortVersionSerializeHandler rather than JsonSerializer, so
            // nested writing stays on the direct-write path, as Eras does for Calendar.
            SortVersionSerializeHandler(writer, value.Version);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Metadata for <see cref="global::System.Globalization.CultureInfo"/>.
        /// </summary>
        public JsonTypeInfo<global::System.Globalization.CultureInfo> CultureInfo
        {
            // Cached on first read in _CultureInfo.
            get{ return _CultureInfo ?? (_CultureInfo = (JsonTypeInfo<global::System.Globalization.CultureInfo>)Options.GetTypeInfo(typeof(global::System.Globalization.CultureInfo))); }
        }

        private JsonTypeInfo<global::System.Globalization.CultureInfo> Create_CultureInfo(JsonSerializerOptions options)
        {
            // The fallback builds object metadata with no creator of either kind. A CultureInfo
            // can therefore be written by CultureInfoSerializeHandler but not created by this
            // metadata when reading.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Globalization.CultureInfo>(options, out JsonTypeInfo<global::System.Globalization.CultureInfo> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::System.Globalization.CultureInfo>
                {
                    // As with Calendar and CompareInfo, the initializer closes over options and
                    // ignores its argument, so the property list is built only when first needed.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CultureInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = CultureInfoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::System.Globalization.CultureInfo>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
