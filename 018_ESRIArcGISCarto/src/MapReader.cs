// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Through its CoClass attribute, new MapReader() creates a MapReaderClass object; the empty
    /// body means callers see only what IMapReader declares.
    /// </summary>
    [ComImport, Guid("FA06095B-6E5F-4207-B7BD-8A9FD755F942"), CoClass(typeof(MapReaderClass))]
    public interface MapReader : IMapReader
    {
    }
}
