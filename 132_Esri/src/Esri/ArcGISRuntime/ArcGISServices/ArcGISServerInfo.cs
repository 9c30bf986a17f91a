/*
 * Holds parsed server-information JSON as plain property bags, with AuthInfo nested under the
 * authInfo key. Deserialize is the entry point: it parses a JSON string with System.Text.Json
 * through a serialization context's Default instance and returns the whole object graph in one
 * call.
 */
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    [DataContract]
    internal sealed class ArcGISServerInfo
    {
        /// <summary>
        /// Reading accepts a JSON number or a numeric string, so both 10.91 and "10.91" become
        /// 10.91.
        /// </summary>
        [DataMember(Name = "currentVersion", EmitDefaultValue = false)]
        [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
        public double CurrentVersion { get; set; }

        [DataMember(Name = "fullVersion", EmitDefaultValue = false)]
        public string FullVersion { get; set; }

        [DataMember(Name = "soapUrl", EmitDefaultValue = false)]
        public string SoapUrl { get; set; }

        [DataMember(Name = "secureSoapUrl", EmitDefaultValue = false)]
        public string SecureSoapUrl { get; set; }

        [DataMember(Name = "owningSystemUrl", EmitDefaultValue = false)]
        public string OwningSystemUrl { get; set; }

        [DataMember(Name = "owningTenant", EmitDefaultValue = false)]
        public string OwningTenant { get; set; }

        [DataMember(Name = "authInfo", EmitDefaultValue = false)]
        public AuthInfo AuthInfo { get; set; }

        public static ArcGISServerInfo Deserialize(string json)
        {
            // The untyped result is cast back; a JSON literal null yields null, and a null string
            // throws ArgumentNullException.
            return (ArcGISServerInfo)JsonSerializer.Deserialize(json, typeof(ArcGISServerInfo), ArcGISServerInfoSerializationContext.Default);
        }
    }

    [DataContract]
    internal sealed class AuthInfo
    {
        [DataMember(Name = "isTokenBasedSecurity", EmitDefaultValue = false)]
        public bool IsTokenBasedSecurity { get; set; }

        [DataMember(Name = "tokenServicesUrl", EmitDefaultValue = false)]
        public string TokenServicesUrl { get; set; }

        [DataMember(Name = "shortLivedTokenValidity", EmitDefaultValue = false)]
        public int ShortLivedTokenValidity { get; set; }

        /// <summary>
        /// Nullable, so a missing key stays null instead of reading as false.
        /// </summary>
        [DataMember(Name = "supportsAuthorizationTokenHeader", EmitDefaultValue = false)]
        public bool? SupportsAuthorizationTokenHeader { get; set; }
    }
}
