using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// The JSON form of a token request's query.
    /// </summary>
    /// <remarks>
    /// Written from its only caller, CredentialSerializationContext, which names the type and no member.
    /// </remarks>
    [DataContract]
    internal sealed class TokenRequestQueryBuilderDataContract
    {
    }
}
