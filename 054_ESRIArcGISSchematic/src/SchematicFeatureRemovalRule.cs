// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Lets new SchematicFeatureRemovalRule() create a SchematicFeatureRemovalRuleClass COM object.
    /// The interface body is empty, so all available members come from the fully qualified
    /// ISchematicRule interface.
    /// </summary>
    [ComImport, Guid("C72EA85F-96FC-4344-85A9-E4E27AC413BB"), CoClass(typeof(SchematicFeatureRemovalRuleClass))]
    public interface SchematicFeatureRemovalRule : ESRI.ArcGIS.Schematic.ISchematicRule
    {
    }
}
