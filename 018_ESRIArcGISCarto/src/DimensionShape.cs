// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Adds no members to IDimensionShape. The CoClass attribute makes new DimensionShape() create
    /// a DimensionShapeClass object.
    /// </summary>
    [ComImport, Guid("81AF15B0-E7BB-4F83-9549-6854A304CC65"), CoClass(typeof(DimensionShapeClass))]
    public interface DimensionShape : IDimensionShape
    {
    }
}
