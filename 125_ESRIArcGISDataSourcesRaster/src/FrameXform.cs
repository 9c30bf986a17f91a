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
    /// Adds no members beyond IGeodataXform. Its CoClass attribute makes `new FrameXform()` create
    /// a FrameXformClass COM instance, and callers handle that object through the IGeodataXform
    /// members.
    /// </summary>
    [ComImport, Guid("90F4DCE9-16D4-4767-AE4C-D2199F1B1695"), CoClass(typeof(FrameXformClass))]
    public interface FrameXform : IGeodataXform
    {
    }
}
