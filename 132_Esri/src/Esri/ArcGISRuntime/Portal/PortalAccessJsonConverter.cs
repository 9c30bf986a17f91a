/*
 * Converts PortalAccess to and from its lowercase JSON string. Read and Write delegate to the
 * static FromString and ToString, which can also be called directly.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    internal sealed class PortalAccessJsonConverter : JsonConverter<PortalAccess>
    {
        public override PortalAccess Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => FromString(reader.GetString());

        /// <summary>
        /// Matching is exact and case-sensitive. "org" maps to Organization, while null or any
        /// other text, such as "Org", reads as Unknown.
        /// </summary>
        public static PortalAccess FromString(string name) => name switch
        {
            "private" => PortalAccess.Private,
            "org" => PortalAccess.Organization,
            "public" => PortalAccess.Public,
            "shared" => PortalAccess.Shared,
            _ => PortalAccess.Unknown,
        };

        public override void Write(Utf8JsonWriter writer, PortalAccess value, JsonSerializerOptions options) => writer.WriteStringValue(ToString(value));

        /// <summary>
        /// Unknown has no string form and gives null, which Write emits as a JSON null.
        /// </summary>
        public static string ToString(PortalAccess value) => value switch
        {
            PortalAccess.Private => "private",
            PortalAccess.Organization => "org",
            PortalAccess.Public => "public",
            PortalAccess.Shared => "shared",
            _ => null
        };
    }
}
