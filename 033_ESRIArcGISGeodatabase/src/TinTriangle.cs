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
    /// Exposes ITinTriangle members only; through the CoClass attribute, `new TinTriangle()`
    /// creates a TinTriangleClass object typed by this interface.
    /// </summary>
    [ComImport, Guid("1EF23471-33CB-4B38-8BB8-FFE984466AFA"), CoClass(typeof(TinTriangleClass))]
    public interface TinTriangle : ITinTriangle
    {
    }
}
