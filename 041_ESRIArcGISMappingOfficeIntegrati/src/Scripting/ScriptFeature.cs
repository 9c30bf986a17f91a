// Written from its callers.
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Scripting
{
    /// <summary>
    /// One feature of a query answer to the map page: its attributes by field and, for layers that store shapes,
    /// its geometry as JSON text.
    /// </summary>
    public class ScriptFeature
    {
        public ScriptFeature()
        {
            attributes = new Dictionary<string, object>();
        }

        public int oid { get; set; }

        public Dictionary<string, object> attributes { get; set; }

        public string geometryJSON { get; set; }
    }
}
