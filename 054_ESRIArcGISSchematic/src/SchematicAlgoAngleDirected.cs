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
    /// Makes new SchematicAlgoAngleDirected() create a SchematicAlgoAngleDirectedClass object
    /// through COM interop. The interface declares no members of its own and exposes those
    /// inherited from ISchematicAlgoAngleDirected.
    /// </summary>
    [ComImport, Guid("60765725-1E1F-48C8-BD86-E4E1BD5C3853"), CoClass(typeof(SchematicAlgoAngleDirectedClass))]
    public interface SchematicAlgoAngleDirected : ISchematicAlgoAngleDirected
    {
    }
}
