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
    /// Creates a SchematicNodeReductionRuleByFlowClass through COM when code writes new
    /// SchematicNodeReductionRuleByFlow(). With no members of its own, it exposes exactly those of
    /// ISchematicNodeReductionRuleByFlow.
    /// </summary>
    [ComImport, Guid("9637E898-BB62-40F5-9639-37B2C8F8AF40"), CoClass(typeof(SchematicNodeReductionRuleByFlowClass))]
    public interface SchematicNodeReductionRuleByFlow : ISchematicNodeReductionRuleByFlow
    {
    }
}
