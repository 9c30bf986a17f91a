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
    /// Declares PolygonMeasurement as an empty COM interface over IPolygonMeasurement; the CoClass
    /// attribute lets C# callers write new PolygonMeasurement() and receive a
    /// PolygonMeasurementClass instance.
    /// </summary>
    [ComImport, Guid("1661656F-E82F-40C9-9587-EA268BE70042"), CoClass(typeof(PolygonMeasurementClass))]
    public interface PolygonMeasurement : IPolygonMeasurement
    {
    }
}
