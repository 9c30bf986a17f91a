// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// The CoClass attribute makes new TerrainGxBrowserFactory() create a
    /// TerrainGxBrowserFactoryClass instance, and callers reach it only through the ILayerFactory
    /// members this interface inherits.
    /// </summary>
    [ComImport, Guid("A29CBC0A-0979-4BEE-9D32-E0AC2DD0E8F5"), CoClass(typeof(TerrainGxBrowserFactoryClass))]
    public interface TerrainGxBrowserFactory : ILayerFactory
    {
    }
}
