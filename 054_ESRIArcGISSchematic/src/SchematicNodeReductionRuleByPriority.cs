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
    /// Maps new SchematicNodeReductionRuleByPriority() to creating a
    /// SchematicNodeReductionRuleByPriorityClass through COM interop. The empty body means that
    /// callers can use only the members inherited from ISchematicNodeReductionRuleByPriority.
    /// </summary>
    [ComImport, Guid("98EE290A-3CF6-41FF-AA6E-53A4E03833E2"), CoClass(typeof(SchematicNodeReductionRuleByPriorityClass))]
    public interface SchematicNodeReductionRuleByPriority : ISchematicNodeReductionRuleByPriority
    {
    }
}
