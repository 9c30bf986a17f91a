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
    /// Inherits IGeometryMaterial and adds nothing. Through the CoClass attribute, new
    /// GeometryMaterial() constructs a GeometryMaterialClass.
    /// </summary>
    [ComImport, Guid("720C3EA1-ABCE-4C11-8508-620BC691229C"), CoClass(typeof(GeometryMaterialClass))]
    public interface GeometryMaterial : IGeometryMaterial
    {
    }
}
