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
    /// Exposes the general IEnumGeometry rather than a feature-specific interface; new
    /// EnumFeatureGeometry() creates an EnumFeatureGeometryClass object.
    /// </summary>
    [ComImport, Guid("FD65BE47-7315-48D9-9CC1-F3C2760D1470"), CoClass(typeof(EnumFeatureGeometryClass))]
    public interface EnumFeatureGeometry : IEnumGeometry
    {
    }
}
