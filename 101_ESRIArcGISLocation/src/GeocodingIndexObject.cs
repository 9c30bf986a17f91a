// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Declares nothing itself, so it acts as an IRow; the CoClass attribute sends new
    /// GeocodingIndexObject() to create a GeocodingIndexObjectClass instance.
    /// </summary>
    [ComImport, Guid("81741293-B0BE-4C8A-9E25-3C828F8AE105"), CoClass(typeof(GeocodingIndexObjectClass))]
    public interface GeocodingIndexObject : IRow
    {
    }
}
