/*
 * Converts PortalMode to and from JSON text, and "multitenant" is the only name it tells apart on
 * read.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    internal sealed class PortalModeJsonConverter : JsonConverter<PortalMode>
    {
        public override PortalMode Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => FromString(reader.GetString());

        /// <summary>
        /// Anything except exactly "multitenant", including "singletenant", null or an unlisted
        /// string, reads as SingleTenant.
        /// </summary>
        public static PortalMode FromString(string name) => name switch
        {
            "multitenant" => PortalMode.MultiTenant,
            _ => PortalMode.SingleTenant
        };

        public override void Write(Utf8JsonWriter writer, PortalMode value, JsonSerializerOptions options) => writer.WriteStringValue(ToString(value));

        /// <summary>
        /// FromString only returns the two named modes, so any value it produced writes back as
        /// "multitenant" or "singletenant".
        /// </summary>
        public static string ToString(PortalMode value) => value switch
        {
            PortalMode.MultiTenant => "multitenant",
            PortalMode.SingleTenant => "singletenant",
            _ => null
        };
    }
}
