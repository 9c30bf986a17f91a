/*
 * Stores OAuth user sign-in settings and converts them to and from JSON through the
 * OAuthUserConfigurationSerializationContext context. Every property gives the same key to both
 * JSON and data-contract serialization, so either path reads and writes one shape. FromJson and
 * ToJson work independently and need no call order.
 */
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Security;

[DataContract]
internal sealed class OAuthUserConfigurationDataContract
{
    [JsonInclude]
    [JsonPropertyName("portalURL")]
    [DataMember(Name = "portalURL")]
    public string? PortalURL { get; set; }

    [JsonInclude]
    [JsonPropertyName("clientID")]
    [DataMember(Name = "clientID")]
    public string? ClientID { get; set; }

    [JsonInclude]
    [JsonPropertyName("redirectURL")]
    [DataMember(Name = "redirectURL")]
    public string? RedirectURL { get; set; }

    [JsonInclude]
    [JsonPropertyName("culture")]
    [DataMember(Name = "culture")]
    public string? Culture { get; set; }

    /// <summary>
    /// When a key is missing from the JSON, the int and bool members below keep their defaults of 0
    /// and false.
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("refreshTokenExpirationInterval")]
    [DataMember(Name = "refreshTokenExpirationInterval")]
    public int RefreshTokenExpirationInterval { get; set; }

    [JsonInclude]
    [JsonPropertyName("refreshTokenExchangeInterval")]
    [DataMember(Name = "refreshTokenExchangeInterval")]
    public int RefreshTokenExchangeInterval { get; set; }

    [JsonInclude]
    [JsonPropertyName("federatedTokenExpirationInterval")]
    [DataMember(Name = "federatedTokenExpirationInterval")]
    public int FederatedTokenExpirationInterval { get; set; }

    [JsonInclude]
    [JsonPropertyName("showCancelButton")]
    [DataMember(Name = "showCancelButton")]
    public bool ShowCancelButton { get; set; }

    [JsonInclude]
    [JsonPropertyName("userInterfaceStyle")]
    [DataMember(Name = "userInterfaceStyle")]
    public int UserInterfaceStyle { get; set; }

    [JsonInclude]
    [JsonPropertyName("preferPrivateWebBrowserSession")]
    [DataMember(Name = "preferPrivateWebBrowserSession")]
    public bool PreferPrivateWebBrowserSession { get; set; }

    /// <summary>
    /// The typeof overload returns object, so the as cast yields null when the JSON is the literal
    /// null; malformed JSON throws JsonException instead of returning null.
    /// </summary>
    public static OAuthUserConfigurationDataContract? FromJson(string json)
    {
        return JsonSerializer.Deserialize(json, typeof(OAuthUserConfigurationDataContract), OAuthUserConfigurationSerializationContext.Default) as OAuthUserConfigurationDataContract;
    }

    /// <summary>
    /// Serializes with the typed metadata the context holds for this class, so output keys match
    /// the JsonPropertyName values and FromJson can read the result back.
    /// </summary>
    public string ToJson()
    {
        return JsonSerializer.Serialize(this, OAuthUserConfigurationSerializationContext.Default.OAuthUserConfigurationDataContract);
    }
}
