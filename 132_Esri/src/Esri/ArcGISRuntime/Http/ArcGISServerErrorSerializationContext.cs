#pragma warning disable System.Text.Json.SourceGeneration
#pragma warning disable CA2252

using System.Text.Json.Serialization;

namespace Esri.ArcGISRuntime.Http;

[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(ArcGISServerError))]
internal partial class ArcGISServerErrorSerializationContext : JsonSerializerContext
{
}
