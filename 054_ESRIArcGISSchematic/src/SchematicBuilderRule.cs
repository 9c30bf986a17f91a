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
    /// Creates a SchematicBuilderRuleClass through COM interop when code writes new
    /// SchematicBuilderRule(). It declares no members, so its surface is only the fully qualified
    /// ISchematicBuilderRule interface.
    /// </summary>
    [ComImport, Guid("F07ACFC0-1E70-433A-A6D7-9844FB60C12C"), CoClass(typeof(SchematicBuilderRuleClass))]
    public interface SchematicBuilderRule : ESRI.ArcGIS.Schematic.ISchematicBuilderRule
    {
    }
}
