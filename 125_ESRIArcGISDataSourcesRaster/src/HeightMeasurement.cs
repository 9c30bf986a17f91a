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
    /// Adds no members beyond IHeightMeasurement. Its CoClass attribute means `new
    /// HeightMeasurement()` creates a HeightMeasurementClass COM object, which callers then use
    /// through the inherited IHeightMeasurement members.
    /// </summary>
    [ComImport, Guid("B5B988C3-77F3-4276-8B90-715F557F42C0"), CoClass(typeof(HeightMeasurementClass))]
    public interface HeightMeasurement : IHeightMeasurement
    {
    }
}
