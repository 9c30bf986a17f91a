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
    /// new AdjustXform() creates an AdjustXformClass. This interface adds no members and exposes
    /// only those of IAdjustXform.
    /// </summary>
    [ComImport, Guid("878E40A0-0135-4F32-98D2-438A2320BF65"), CoClass(typeof(AdjustXformClass))]
    public interface AdjustXform : IAdjustXform
    {
    }
}
