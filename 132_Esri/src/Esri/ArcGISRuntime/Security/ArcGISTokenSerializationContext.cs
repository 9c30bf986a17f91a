// Written from its caller (ArcGISToken.Deserialize), in the form of OAuthUserConfigurationSerializationContext.
namespace Esri.ArcGISRuntime.Security
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ArcGISToken))]
    internal partial class ArcGISTokenSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
