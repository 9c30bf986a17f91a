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
    /// Only IRow members are exposed here; new ComplexEdgeFeature() builds ComplexEdgeFeatureClass,
    /// the type named by the CoClass attribute.
    /// </summary>
    [ComImport, Guid("7FD98C74-82C0-403E-A7A7-F06DED2DD969"), CoClass(typeof(ComplexEdgeFeatureClass))]
    public interface ComplexEdgeFeature : IRow
    {
    }
}
