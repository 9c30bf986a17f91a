using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// The one member every credential's JSON form starts from: its "type" id, which tells which
    /// credential class reads the rest.
    /// </summary>
    /// <remarks>Written from its callers (CredentialSerializationContext's generated metadata, CredentialPersistence).</remarks>
    [DataContract]
    internal sealed class CredentialTypeHolder
    {
        [DataMember(Name = "type")]
        public int Type { get; set; }
    }
}
