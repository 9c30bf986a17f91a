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
    /// Declares MapPoint as an empty COM interface over IMapPoint; the CoClass attribute lets new
    /// MapPoint() in C# construct a MapPointClass object behind it.
    /// </summary>
    [ComImport, Guid("F19E840D-E3CF-42D5-B15E-DB0814084773"), CoClass(typeof(MapPointClass))]
    public interface MapPoint : IMapPoint
    {
    }
}
