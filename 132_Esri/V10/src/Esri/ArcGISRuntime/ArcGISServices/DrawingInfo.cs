using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Symbology;

namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// How a layer is drawn ("drawingInfo": transparency, labeling; its renderer is read on its
    /// own and set after deserialization). Written from its callers (the feature layer info).
    /// </summary>
    [DataContract]
    public sealed class DrawingInfo
    {
        internal DrawingInfo()
        {
        }

        /// <summary>Gets the renderer of the layer.</summary>
        public Renderer Renderer { get; internal set; }

        [DataMember(Name = "transparency", EmitDefaultValue = false)]
        public double Transparency { get; internal set; }
    }
}
