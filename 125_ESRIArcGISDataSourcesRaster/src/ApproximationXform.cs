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
    /// new ApproximationXform() creates an ApproximationXformClass, seen as an IGeodataXform. This
    /// interface declares no members of its own.
    /// </summary>
    [ComImport, Guid("90B8B582-4B9D-472C-B1FD-DC257AF06C19"), CoClass(typeof(ApproximationXformClass))]
    public interface ApproximationXform : IGeodataXform
    {
    }
}
