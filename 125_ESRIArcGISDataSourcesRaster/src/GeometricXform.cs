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
    /// Adds no members to IGeometricXform. Its CoClass attribute lets `new GeometricXform()` create
    /// a GeometricXformClass COM object, and callers handle it through the inherited
    /// IGeometricXform members.
    /// </summary>
    [ComImport, Guid("7335A4EF-1FC1-4108-8455-22A159CA29E7"), CoClass(typeof(GeometricXformClass))]
    public interface GeometricXform : IGeometricXform
    {
    }
}
