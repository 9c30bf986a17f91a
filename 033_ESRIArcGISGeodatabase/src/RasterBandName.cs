// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Adds nothing to IName; the CoClass attribute lets code call `new RasterBandName()` and get a
    /// RasterBandNameClass object typed by this interface.
    /// </summary>
    [ComImport, Guid("B2DF4F97-A9DB-43F9-8E2E-1F727A372742"), CoClass(typeof(RasterBandNameClass))]
    public interface RasterBandName : IName
    {
    }
}
