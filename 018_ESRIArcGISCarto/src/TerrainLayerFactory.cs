// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// COM interface exposing only the members of ILayerFactory; because of its CoClass attribute,
    /// new TerrainLayerFactory() creates a TerrainLayerFactoryClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("19641BE3-5A61-4B58-B79D-63CF27686955"), CoClass(typeof(TerrainLayerFactoryClass))]
    public interface TerrainLayerFactory : ILayerFactory
    {
    }
}
