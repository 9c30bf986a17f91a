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
    /// Creates a SchematicAlgoSmartTreeClass through COM when code writes new
    /// SchematicAlgoSmartTree(). The interface declares nothing itself, so only
    /// ISchematicAlgoSmartTree members can be called on the result.
    /// </summary>
    [ComImport, Guid("009F73E1-1F89-43D3-AFC2-C6DC1F038BCB"), CoClass(typeof(SchematicAlgoSmartTreeClass))]
    public interface SchematicAlgoSmartTree : ISchematicAlgoSmartTree
    {
    }
}
