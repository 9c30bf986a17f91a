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
    /// Lets new SchematicAlgoSquareLinks() create a SchematicAlgoSquareLinksClass through COM
    /// interop. Nothing is declared here, so the object's visible surface is the
    /// ISchematicAlgoSquareLinks interface alone.
    /// </summary>
    [ComImport, Guid("2455D741-E049-4FE6-AB2F-B51FE724E26B"), CoClass(typeof(SchematicAlgoSquareLinksClass))]
    public interface SchematicAlgoSquareLinks : ISchematicAlgoSquareLinks
    {
    }
}
