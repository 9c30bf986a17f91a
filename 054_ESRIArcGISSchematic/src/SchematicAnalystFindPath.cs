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

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Creates a SchematicAnalystFindPathClass through COM interop when code writes new
    /// SchematicAnalystFindPath(). With no members of its own, it exposes only what
    /// ISchematicAnalystTraceResult declares.
    /// </summary>
    [ComImport, Guid("4E0F6613-A885-433F-99A2-864946777526"), CoClass(typeof(SchematicAnalystFindPathClass))]
    public interface SchematicAnalystFindPath : ISchematicAnalystTraceResult
    {
    }
}
