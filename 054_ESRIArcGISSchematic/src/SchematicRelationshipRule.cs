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
    /// COM interop interface for the coclass SchematicRelationshipRuleClass; the CoClass attribute
    /// lets C# write new SchematicRelationshipRule() and use it through ISchematicRelationshipRule
    /// members.
    /// </summary>
    [ComImport, Guid("8F0AB3AB-DE90-44F9-A2D9-DB07FA50421A"), CoClass(typeof(SchematicRelationshipRuleClass))]
    public interface SchematicRelationshipRule : ISchematicRelationshipRule
    {
    }
}
