using System.Collections.Generic;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// One layer of a WMS service's capabilities: its name, title, the spatial references it can be
    /// drawn in, its extent and its child layers.
    /// </summary>
    /// <remarks>Written from its callers (WmsLayer, the print job).</remarks>
    public sealed class WmsLayerInfo
    {
        internal WmsLayerInfo()
        {
            SupportedSpatialReferenceIDs = new List<int>();
            ChildLayers = new List<WmsLayerInfo>();
        }

        public string Name { get; internal set; }

        public string Title { get; internal set; }

        public IList<int> SupportedSpatialReferenceIDs { get; private set; }

        public Envelope Extent { get; internal set; }

        public IList<WmsLayerInfo> ChildLayers { get; private set; }
    }
}
