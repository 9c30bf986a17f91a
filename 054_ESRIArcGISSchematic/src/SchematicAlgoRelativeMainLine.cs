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
    /// Lets callers write new SchematicAlgoRelativeMainLine() to create a
    /// SchematicAlgoRelativeMainLineClass through COM interop. It declares no members of its own,
    /// so only those of ISchematicAlgoRelativeMainLine are available.
    /// </summary>
    [ComImport, Guid("A732DF15-3D95-4275-9CE5-ED01FE7C4B07"), CoClass(typeof(SchematicAlgoRelativeMainLineClass))]
    public interface SchematicAlgoRelativeMainLine : ISchematicAlgoRelativeMainLine
    {
    }
}
