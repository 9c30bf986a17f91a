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
    /// The CoClass attribute lets new RasterLayerExport() construct RasterLayerExportClass, and the
    /// reference is typed so that IRasterLayerExport members are callable directly.
    /// </summary>
    [ComImport, Guid("C244AF28-420D-4D55-92BB-E4B7B026555B"), CoClass(typeof(RasterLayerExportClass))]
    public interface RasterLayerExport : IRasterLayerExport
    {
    }
}
