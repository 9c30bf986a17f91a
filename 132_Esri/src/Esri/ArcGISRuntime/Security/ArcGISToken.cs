/*
 * Models a token response (token string, expiry number, SSL flag) and parses it from JSON through
 * a System.Text.Json source-generated serializer context.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    [DataContract]
    internal sealed class ArcGISToken
    {
        [DataMember(Name = "token", EmitDefaultValue = false)]
        public string? Token { get; set; }

        [DataMember(Name = "expires", EmitDefaultValue = false)]
        public long Expires { get; set; }

        [DataMember(Name = "ssl", EmitDefaultValue = false)]
        [JsonPropertyName("ssl")]
        public bool IsSSL { get; set; }

        public static ArcGISToken? Deserialize(string json)
        {
            // Returns null when the JSON is the literal null; malformed JSON makes the serializer
            // throw JsonException.
            return System.Text.Json.JsonSerializer.Deserialize(json, typeof(ArcGISToken), ArcGISTokenSerializationContext.Default) as ArcGISToken;
        }
    }
}
