// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Lets code create a SchematicAnalystFindOverlappingLinksClass with new
    /// SchematicAnalystFindOverlappingLinks(). The object is typed through
    /// ISchematicAnalystTraceResult, whose members are the only ones exposed, since the body is
    /// empty.
    /// </summary>
    [ComImport, Guid("B9E43E69-EA92-479D-8EC4-41C812AACF00"), CoClass(typeof(SchematicAnalystFindOverlappingLinksClass))]
    public interface SchematicAnalystFindOverlappingLinks : ISchematicAnalystTraceResult
    {
    }
}
