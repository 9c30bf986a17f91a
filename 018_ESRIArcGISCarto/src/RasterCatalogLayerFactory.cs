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
    /// COM-imported interface inheriting ILayerFactory; its CoClass attribute turns new
    /// RasterCatalogLayerFactory() into construction of RasterCatalogLayerFactoryClass, adding no
    /// members here.
    /// </summary>
    [ComImport, Guid("55A4ED1C-C594-4AF3-951D-74AC63CD1B18"), CoClass(typeof(RasterCatalogLayerFactoryClass))]
    public interface RasterCatalogLayerFactory : ILayerFactory
    {
    }
}
