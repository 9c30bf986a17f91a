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
    /// Creates a SchematicCollapseRelatedElementsRuleClass when code writes new
    /// SchematicCollapseRelatedElementsRule(). With no members of its own, it exposes only the
    /// members of the fully qualified ISchematicRule interface.
    /// </summary>
    [ComImport, Guid("0789878E-E352-4F01-A558-99CFD4386050"), CoClass(typeof(SchematicCollapseRelatedElementsRuleClass))]
    public interface SchematicCollapseRelatedElementsRule : ESRI.ArcGIS.Schematic.ISchematicRule
    {
    }
}
