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
    /// Exposes only IName members under this GUID; the CoClass attribute turns new
    /// XYEventSourceName() into creation of XYEventSourceNameClass.
    /// </summary>
    [ComImport, Guid("D64AA0EC-31EF-4BDA-B376-0598DEB9DD81"), CoClass(typeof(XYEventSourceNameClass))]
    public interface XYEventSourceName : IName
    {
    }
}
