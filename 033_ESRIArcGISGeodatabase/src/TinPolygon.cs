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
    /// Declares no members of its own over ITinPolygon; `new TinPolygon()` is mapped by CoClass
    /// onto creating a TinPolygonClass object.
    /// </summary>
    [ComImport, Guid("8B95B42A-A1BE-412C-A297-96E31CB71743"), CoClass(typeof(TinPolygonClass))]
    public interface TinPolygon : ITinPolygon
    {
    }
}
