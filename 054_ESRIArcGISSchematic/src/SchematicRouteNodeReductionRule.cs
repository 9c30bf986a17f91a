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
    /// COM interop interface for SchematicRouteNodeReductionRuleClass; the CoClass attribute lets
    /// C# write new SchematicRouteNodeReductionRule() and use it through
    /// ISchematicRouteNodeReductionRule members.
    /// </summary>
    [ComImport, Guid("6F9A5ADF-00D0-4B59-90DF-F90958A72CE4"), CoClass(typeof(SchematicRouteNodeReductionRuleClass))]
    public interface SchematicRouteNodeReductionRule : ISchematicRouteNodeReductionRule
    {
    }
}
