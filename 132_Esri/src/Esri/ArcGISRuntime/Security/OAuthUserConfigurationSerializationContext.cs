// Add ability to serialize client apps that use runtime with AOT enabled
namespace Esri.ArcGISRuntime.Security
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(OAuthUserConfigurationDataContract))]
    internal partial class OAuthUserConfigurationSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
