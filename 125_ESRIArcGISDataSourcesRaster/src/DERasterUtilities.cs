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
    /// Adds no members beyond IDERasterUtilities. Because of the CoClass attribute, `new
    /// DERasterUtilities()` creates a DERasterUtilitiesClass COM object, which callers use through
    /// the inherited IDERasterUtilities members.
    /// </summary>
    [ComImport, Guid("C5F57BA4-DC52-4BE5-AD11-37654CAD84CE"), CoClass(typeof(DERasterUtilitiesClass))]
    public interface DERasterUtilities : IDERasterUtilities
    {
    }
}
