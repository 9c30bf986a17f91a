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
    /// `new GdbRasterCatalogLayer()` creates a GdbRasterCatalogLayerClass object. Inheriting
    /// ILayerEvents_Event lets callers subscribe to the layer's COM events with .NET event syntax.
    /// </summary>
    [ComImport, Guid("1A057B97-7468-40D9-B22A-D31ADC1A68A8"), CoClass(typeof(GdbRasterCatalogLayerClass))]
    public interface GdbRasterCatalogLayer : IGdbRasterCatalogLayer, ILayerEvents_Event
    {
    }
}
