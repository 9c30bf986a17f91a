// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Writing new GeometryDraw() creates a GeometryDrawClass through CoClass; the returned
    /// reference exposes only the IGeometryDraw members.
    /// </summary>
    [ComImport, Guid("A72C5257-5F8D-47C7-B2F3-B824EAE79444"), CoClass(typeof(GeometryDrawClass))]
    public interface GeometryDraw : IGeometryDraw
    {
    }
}
