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
    /// Empty ComImport interface over ISchematicAlgoRadialTree. Its CoClass attribute makes new
    /// SchematicAlgoRadialTree() create a SchematicAlgoRadialTreeClass object, and its Guid
    /// identifies the interface when COM casts it.
    /// </summary>
    [ComImport, Guid("B4D84300-8F22-4BA3-9BEE-78730B5518C4"), CoClass(typeof(SchematicAlgoRadialTreeClass))]
    public interface SchematicAlgoRadialTree : ISchematicAlgoRadialTree
    {
    }
}
