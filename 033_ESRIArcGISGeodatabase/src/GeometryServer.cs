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
    /// Because of CoClass, `new GeometryServer()` creates a GeometryServerClass. This interface
    /// adds no members to IGeometryServer2.
    /// </summary>
    [ComImport, Guid("28ABE664-99EE-438A-AAFB-9F0F2EF66750"), CoClass(typeof(GeometryServerClass))]
    public interface GeometryServer : IGeometryServer2
    {
    }
}
