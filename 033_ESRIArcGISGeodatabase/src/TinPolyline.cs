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
    /// Carries ITinPolyline unchanged; the CoClass attribute lets callers write `new TinPolyline()`
    /// to obtain a TinPolylineClass instance through this interface.
    /// </summary>
    [ComImport, Guid("986D2BC3-24E6-4117-94AC-0BB441A9BCD2"), CoClass(typeof(TinPolylineClass))]
    public interface TinPolyline : ITinPolyline
    {
    }
}
