/*
 * Converts PortalQuerySortOrder to and from "asc" and "desc" JSON strings, with ascending as the
 * fallback in both directions.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    internal sealed class PortalQuerySortOrderJsonConverter : JsonConverter<PortalQuerySortOrder>
    {
        public override PortalQuerySortOrder Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => FromString(reader.GetString());

        /// <summary>
        /// Only the exact string "desc" gives Descending; "DESC", "asc", null and anything else
        /// give Ascending.
        /// </summary>
        public static PortalQuerySortOrder FromString(string name) => name switch
        {
            "desc" => PortalQuerySortOrder.Descending,
            _ => PortalQuerySortOrder.Ascending
        };

        public override void Write(Utf8JsonWriter writer, PortalQuerySortOrder value, JsonSerializerOptions options) => writer.WriteStringValue(ToString(value));

        /// <summary>
        /// This never returns null: every value but Descending, even one outside the enum, writes
        /// "asc".
        /// </summary>
        public static string ToString(PortalQuerySortOrder value) => value switch
        {
            PortalQuerySortOrder.Descending => "desc",
            _ => "asc",
        };
    }
}
