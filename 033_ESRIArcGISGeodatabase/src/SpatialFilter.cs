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
    /// Carries ISpatialFilter's members unchanged; the CoClass attribute lets callers write `new
    /// SpatialFilter()` to create a SpatialFilterClass object.
    /// </summary>
    [ComImport, Guid("C79C56D1-8910-41CD-95E1-07570D712063"), CoClass(typeof(SpatialFilterClass))]
    public interface SpatialFilter : ISpatialFilter
    {
    }
}
