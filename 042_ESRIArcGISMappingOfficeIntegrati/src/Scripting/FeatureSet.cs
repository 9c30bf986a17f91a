// Written from its callers.
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting
{
    /// <summary>Features the map page sends back to be written to the layer's rows.</summary>
    public class FeatureSet
    {
        public List<ScriptFeature> features { get; set; }
    }
}
