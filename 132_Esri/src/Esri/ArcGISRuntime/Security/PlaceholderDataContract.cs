using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// A JSON form that keeps whatever it is given as extension data.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CredentialSerializationContext) and the one member its generated
    /// metadata names.
    /// </remarks>
    [DataContract]
    internal sealed class PlaceholderDataContract : IExtensibleDataObject
    {
        public ExtensionDataObject? ExtensionData { get; set; }
    }
}
