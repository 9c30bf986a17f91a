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
    /// Lets the C# new operator create a SchematicAlgoRotateNodesAlongLinksClass through COM
    /// interop. Because the body is empty, everything reachable through this type comes from
    /// ISchematicAlgoRotateNodesAlongLinks.
    /// </summary>
    [ComImport, Guid("FF71A068-F512-4916-B738-791422D9555F"), CoClass(typeof(SchematicAlgoRotateNodesAlongLinksClass))]
    public interface SchematicAlgoRotateNodesAlongLinks : ISchematicAlgoRotateNodesAlongLinks
    {
    }
}
