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
    /// Creates a SchematicInMemoryDiagramClass when code writes new SchematicInMemoryDiagram().
    /// Nothing is declared here, so all calls on the object go through ISchematicInMemoryDiagram.
    /// </summary>
    [ComImport, Guid("BF44E5E3-C2CF-41CA-91EA-0C831D8F80B8"), CoClass(typeof(SchematicInMemoryDiagramClass))]
    public interface SchematicInMemoryDiagram : ISchematicInMemoryDiagram
    {
    }
}
