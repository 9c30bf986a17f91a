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
    /// Creates a SchematicAlgoRotateTreeClass when code writes new SchematicAlgoRotateTree(). The
    /// Guid attribute supplies the interface ID, and the members are exactly those inherited from
    /// ISchematicAlgoRotateTree.
    /// </summary>
    [ComImport, Guid("21B86D7A-18E1-4E48-BE44-D3C1562E6277"), CoClass(typeof(SchematicAlgoRotateTreeClass))]
    public interface SchematicAlgoRotateTree : ISchematicAlgoRotateTree
    {
    }
}
