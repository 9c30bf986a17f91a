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
    /// Inherits IMapDescription. The CoClass attribute makes `new MapDescription()` instantiate
    /// MapDescriptionClass, and the empty body declares nothing further.
    /// </summary>
    [ComImport, Guid("4FE09E00-D021-4F6F-A4F4-52FB6D3009C9"), CoClass(typeof(MapDescriptionClass))]
    public interface MapDescription : IMapDescription
    {
    }
}
