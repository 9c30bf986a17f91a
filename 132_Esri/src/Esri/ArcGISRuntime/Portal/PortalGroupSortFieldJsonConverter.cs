/*
 * Converts PortalGroupSortField values to and from the short lowercase names used in JSON, such as
 * "avgrating" for AverageRating and "numviews" for ViewCount. Read and Write only wrap the static
 * FromString and ToString, so each direction keeps its own table, and a new field must be added to
 * both.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    internal sealed class PortalGroupSortFieldJsonConverter : JsonConverter<PortalGroupSortField>
    {
        public override PortalGroupSortField Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => FromString(reader.GetString());

        /// <summary>
        /// Matching is case-sensitive; null or any unlisted name, for example "rating", falls to
        /// Unknown.
        /// </summary>
        public static PortalGroupSortField FromString(string name) => name switch
        {
            "title" => PortalGroupSortField.Title,
            "owner" => PortalGroupSortField.Owner,
            "avgrating" => PortalGroupSortField.AverageRating,
            "numviews" => PortalGroupSortField.ViewCount,
            "created" => PortalGroupSortField.Created,
            "modified" => PortalGroupSortField.Modified,
            _ => PortalGroupSortField.Unknown
        };

        public override void Write(Utf8JsonWriter writer, PortalGroupSortField value, JsonSerializerOptions options) => writer.WriteStringValue(ToString(value));

        /// <summary>
        /// Unknown maps to null and is written as a JSON null, which FromString reads back as
        /// Unknown.
        /// </summary>
        public static string ToString(PortalGroupSortField value) => value switch
        {
            PortalGroupSortField.Title => "title",
            PortalGroupSortField.Owner => "owner",
            PortalGroupSortField.AverageRating => "avgrating",
            PortalGroupSortField.ViewCount => "numviews",
            PortalGroupSortField.Created => "created",
            PortalGroupSortField.Modified => "modified",
            _ => null,
        };
    }
}
