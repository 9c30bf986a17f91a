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
    /// new AngularMeasurement() creates an AngularMeasurementClass. Every member a caller sees
    /// comes from IAngularMeasurement, since none is declared here.
    /// </summary>
    [ComImport, Guid("B5AC593A-7D5A-40D9-8218-7978DC22525E"), CoClass(typeof(AngularMeasurementClass))]
    public interface AngularMeasurement : IAngularMeasurement
    {
    }
}
