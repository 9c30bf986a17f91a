// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares GeometryResultOptions as a memberless COM interface over IGeometryResultOptions.
    /// Through CoClass, `new` instantiates GeometryResultOptionsClass.
    /// </summary>
    [ComImport, Guid("9F2512E1-1697-44AA-A45F-ACC4205C0313"), CoClass(typeof(GeometryResultOptionsClass))]
    public interface GeometryResultOptions : IGeometryResultOptions
    {
    }
}
