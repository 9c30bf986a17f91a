// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// COM interface that inherits IItemURI and adds no members; new RasterTypeItemURI() creates
    /// RasterTypeItemURIClass, the type named in its CoClass attribute.
    /// </summary>
    [ComImport, Guid("D636B70B-E6F3-4407-9B15-2F512ECEE9A4"), CoClass(typeof(RasterTypeItemURIClass))]
    public interface RasterTypeItemURI : IItemURI
    {
    }
}
