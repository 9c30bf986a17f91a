// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members beyond ICoordinateXform. The CoClass attribute lets `new CoordinateXform()`
    /// instantiate CoordinateXformClass, and callers then work with that COM object through the
    /// ICoordinateXform members.
    /// </summary>
    [ComImport, Guid("1A80694E-7114-4A95-A543-D02551BF0773"), CoClass(typeof(CoordinateXformClass))]
    public interface CoordinateXform : ICoordinateXform
    {
    }
}
