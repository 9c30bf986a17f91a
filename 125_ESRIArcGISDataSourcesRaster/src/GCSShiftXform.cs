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
    /// Adds no members beyond IGCSShiftXform. The CoClass attribute turns `new GCSShiftXform()`
    /// into creating a GCSShiftXformClass COM object, so callers can obtain it without naming that
    /// class.
    /// </summary>
    [ComImport, Guid("19891307-40A8-4B4E-A945-9A28BAD59F7A"), CoClass(typeof(GCSShiftXformClass))]
    public interface GCSShiftXform : IGCSShiftXform
    {
    }
}
