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
    /// Lets code instantiate SchematicAlgoSeparateOverlappingLinksClass with new
    /// SchematicAlgoSeparateOverlappingLinks(). The COM object comes back typed as this empty
    /// interface, which exposes only ISchematicAlgoSeparateOverlappingLinks members.
    /// </summary>
    [ComImport, Guid("8A98D477-D8E1-4E9A-9C8E-493CAE99F6E4"), CoClass(typeof(SchematicAlgoSeparateOverlappingLinksClass))]
    public interface SchematicAlgoSeparateOverlappingLinks : ISchematicAlgoSeparateOverlappingLinks
    {
    }
}
