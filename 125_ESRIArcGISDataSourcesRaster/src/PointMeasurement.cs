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
    /// Declares PointMeasurement as a COM interface adding no members to IPointMeasurement; through
    /// its CoClass attribute, new PointMeasurement() in C# creates a PointMeasurementClass object.
    /// </summary>
    [ComImport, Guid("19D936DA-0A14-4D1C-B63D-03807B7B1B34"), CoClass(typeof(PointMeasurementClass))]
    public interface PointMeasurement : IPointMeasurement
    {
    }
}
