// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GeoprocessingUI
{
    /// <summary>
    /// CoClass lets callers write new GPToolCommandHelper() and get a GPToolCommandHelperClass,
    /// created through COM.
    /// </summary>
    [ComImport, Guid("468570F3-ED82-4D33-8CFC-80C527A96767"), CoClass(typeof(GPToolCommandHelperClass))]
    public interface GPToolCommandHelper : IGPToolCommandHelper
    {
    }
}
