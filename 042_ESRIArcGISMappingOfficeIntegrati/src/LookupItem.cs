// Written from its callers.
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>One row to look up: its id (the sheet row), the values to match by field, and the geometry found.</summary>
    public class LookupItem
    {
        public int Id { get; set; }

        public IDictionary<string, object> LookupValues { get; set; }

        public Geometry Geometry { get; set; }
    }
}
