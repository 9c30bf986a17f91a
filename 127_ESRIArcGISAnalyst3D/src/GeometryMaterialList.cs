// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Empty COM interface extending IGeometryMaterialList. Writing new GeometryMaterialList()
    /// creates GeometryMaterialListClass by way of the CoClass attribute.
    /// </summary>
    [ComImport, Guid("79D1577D-C503-4171-A237-A85E5549104B"), CoClass(typeof(GeometryMaterialListClass))]
    public interface GeometryMaterialList : IGeometryMaterialList
    {
    }
}
