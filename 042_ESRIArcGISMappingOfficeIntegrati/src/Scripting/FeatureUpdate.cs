// Written from its callers.
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Scripting
{
    /// <summary>
    /// The attributes of one feature a row change sends to the map page (insert or update).
    /// </summary>
    public class FeatureUpdate
    {
        public FeatureUpdate()
        {
            attributes = new Dictionary<string, object>();
        }

        public Dictionary<string, object> attributes { get; private set; }
    }
}
