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
    /// Creates a SchematicExpandLinksByAttributeRuleClass through COM when code writes new
    /// SchematicExpandLinksByAttributeRule(). It declares no members, so callers see only the
    /// inherited, fully qualified ISchematicRule surface.
    /// </summary>
    [ComImport, Guid("7166EE8C-AB40-45CF-BEA2-B8AA9561C594"), CoClass(typeof(SchematicExpandLinksByAttributeRuleClass))]
    public interface SchematicExpandLinksByAttributeRule : ESRI.ArcGIS.Schematic.ISchematicRule
    {
    }
}
