/*
 * Converts PortalUserRole to and from its "org_"-prefixed JSON string. Read and Write delegate to
 * the static FromString and ToString.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Portal
{
    internal sealed class PortalUserRoleJsonConverter : JsonConverter<PortalUserRole>
    {
        public override PortalUserRole Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => FromString(reader.GetString());

        /// <summary>
        /// Matching is exact on the prefixed form, so a bare "admin", null or any other role name
        /// reads as Unknown.
        /// </summary>
        public static PortalUserRole FromString(string name) => name switch
        {
            "org_user" => PortalUserRole.User,
            "org_admin" => PortalUserRole.Admin,
            "org_publisher" => PortalUserRole.Publisher,
            _ => PortalUserRole.Unknown
        };

        public override void Write(Utf8JsonWriter writer, PortalUserRole value, JsonSerializerOptions options) => writer.WriteStringValue(ToString(value));

        /// <summary>
        /// Unknown has no wire form and maps to null, which Write emits as a JSON null.
        /// </summary>
        public static string ToString(PortalUserRole value) => value switch
        {
            PortalUserRole.User => "org_user",
            PortalUserRole.Admin => "org_admin",
            PortalUserRole.Publisher => "org_publisher",
            _ => null
        };
    }
}
