using System.Runtime.Serialization;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// The per-feature channels of a geometry buffer. Written from its callers
    /// (GeometryHeader.FromServiceInfo).
    /// </summary>
    [DataContract]
    internal sealed class FeatureAttributes
    {
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public FeatureAttribute ID { get; set; }

        [DataMember(Name = "faceRange", EmitDefaultValue = false)]
        public FeatureAttribute FaceRange { get; set; }
    }
}
