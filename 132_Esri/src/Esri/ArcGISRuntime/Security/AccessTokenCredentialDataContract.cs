using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// The JSON form of an access token credential.
    /// </summary>
    /// <remarks>
    /// Written from its only caller, CredentialSerializationContext, which names the type and no member.
    /// </remarks>
    [DataContract]
    internal sealed class AccessTokenCredentialDataContract
    {
    }
}
