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
    /// Makes ISchematicAlgoPartialOverlappingLinks constructible. Writing new
    /// SchematicAlgoPartialOverlappingLinks() instantiates
    /// SchematicAlgoPartialOverlappingLinksClass through COM and casts it to this empty interface,
    /// whose members are all inherited.
    /// </summary>
    [ComImport, Guid("B27AC2BE-7D82-4B1A-A9F2-58FF26059112"), CoClass(typeof(SchematicAlgoPartialOverlappingLinksClass))]
    public interface SchematicAlgoPartialOverlappingLinks : ISchematicAlgoPartialOverlappingLinks
    {
    }
}
