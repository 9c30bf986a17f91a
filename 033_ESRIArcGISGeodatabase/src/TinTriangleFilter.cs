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
    /// Inherits ITinTriangleFilter rather than ITinFilter; the CoClass attribute makes `new
    /// TinTriangleFilter()` create a TinTriangleFilterClass object behind this interface.
    /// </summary>
    [ComImport, Guid("8FBE9254-BAE8-4192-93AC-3D9DCA3085BE"), CoClass(typeof(TinTriangleFilterClass))]
    public interface TinTriangleFilter : ITinTriangleFilter
    {
    }
}
