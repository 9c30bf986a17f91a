using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Security
{
	[JsonSerializable(typeof(CredentialTypeHolder))]
	[JsonSerializable(typeof(ArcGISNetworkCredentialDataContract))]
	[JsonSerializable(typeof(CertificateCredentialDataContract))]
	[JsonSerializable(typeof(ProxyCredentialDataContract))]
	[JsonSerializable(typeof(ArcGISTokenCredentialDataContract))]
	[JsonSerializable(typeof(OAuthTokenCredentialDataContract))]
	[JsonSerializable(typeof(PregeneratedTokenCredentialDataContract))]
	[JsonSerializable(typeof(TokenInfoDataContract))]
	[JsonSerializable(typeof(OAuthApplicationCredentialDataContract))]
	[JsonSerializable(typeof(OAuthApplicationTokenInfoDataContract))]
	[JsonSerializable(typeof(AccessTokenCredentialDataContract))]
	[JsonSerializable(typeof(ServerInfoDataContract))]
	[JsonSerializable(typeof(AuthInfoDataContract))]
	[JsonSerializable(typeof(TokenRequestQueryBuilderDataContract))]
	[JsonSerializable(typeof(PlaceholderDataContract))]
	[JsonSerializable(typeof(OAuthUserCredentialDataContract))]
	[JsonSerializable(typeof(OAuthUserTokenInfoDataContract))]
	[JsonSerializable(typeof(OAuthUserConfigurationDataContract))]
	[JsonSerializable(typeof(PkceParametersDataContract))]
	[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
	internal partial class CredentialSerializationContext : JsonSerializerContext
	{
	}
}
