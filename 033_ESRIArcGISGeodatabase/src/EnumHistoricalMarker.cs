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
    /// Adds nothing to IEnumHistoricalMarker; because of the CoClass attribute, new
    /// EnumHistoricalMarker() creates an EnumHistoricalMarkerClass instance.
    /// </summary>
    [ComImport, Guid("666B1004-98EF-4780-9B73-5ECA87CD9661"), CoClass(typeof(EnumHistoricalMarkerClass))]
    public interface EnumHistoricalMarker : IEnumHistoricalMarker
    {
    }
}
