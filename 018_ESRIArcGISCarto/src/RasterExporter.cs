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
    /// Lets code write new RasterExporter(), which the CoClass attribute turns into creation of
    /// RasterExporterClass, used through the IRasterExporter members it inherits.
    /// </summary>
    [ComImport, Guid("6C93C282-152E-4D92-AE8E-F2718F85504B"), CoClass(typeof(RasterExporterClass))]
    public interface RasterExporter : IRasterExporter
    {
    }
}
