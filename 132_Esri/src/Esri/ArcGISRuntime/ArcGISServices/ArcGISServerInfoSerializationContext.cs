using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    [JsonSerializable(typeof(ArcGISServerInfo))]
    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    internal partial class ArcGISServerInfoSerializationContext : JsonSerializerContext {}
}
