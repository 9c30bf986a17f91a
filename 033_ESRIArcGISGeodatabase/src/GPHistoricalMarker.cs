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
    /// Declares the COM interface GPHistoricalMarker, which adds nothing to IGPValue. Through
    /// CoClass, `new GPHistoricalMarker()` yields a GPHistoricalMarkerClass.
    /// </summary>
    [ComImport, Guid("92561A25-9C39-4C33-9737-12B2F8C570CB"), CoClass(typeof(GPHistoricalMarkerClass))]
    public interface GPHistoricalMarker : IGPValue
    {
    }
}
