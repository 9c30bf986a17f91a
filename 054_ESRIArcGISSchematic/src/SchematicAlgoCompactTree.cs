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
    /// The CoClass attribute maps new SchematicAlgoCompactTree() onto
    /// SchematicAlgoCompactTreeClass. The result is cast to this empty interface, which takes all
    /// its members from ISchematicAlgoCompactTree.
    /// </summary>
    [ComImport, Guid("82F9FBEA-1F17-4A12-B27E-AB36D4341728"), CoClass(typeof(SchematicAlgoCompactTreeClass))]
    public interface SchematicAlgoCompactTree : ISchematicAlgoCompactTree
    {
    }
}
