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
    /// COM interop interface for the coclass SchematicSpatialQueryRuleClass; the CoClass attribute
    /// lets C# write new SchematicSpatialQueryRule() and use it through ISchematicSpatialQueryRule
    /// members.
    /// </summary>
    [ComImport, Guid("75D90EDE-7812-4359-AE42-02DCD95585B9"), CoClass(typeof(SchematicSpatialQueryRuleClass))]
    public interface SchematicSpatialQueryRule : ISchematicSpatialQueryRule
    {
    }
}
