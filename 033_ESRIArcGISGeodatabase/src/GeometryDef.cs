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
    /// Declares GeometryDef, a COM interface inheriting IGeometryDef unchanged. The CoClass
    /// attribute makes `new GeometryDef()` create a GeometryDefClass.
    /// </summary>
    [ComImport, Guid("F9067F45-82CD-4574-8082-57C134E60229"), CoClass(typeof(GeometryDefClass))]
    public interface GeometryDef : IGeometryDef
    {
    }
}
