// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// new NAVRPResult() creates NAVRPResultClass, which is exposed only as INAResult, like
    /// NATraversalResult.
    /// </summary>
    [ComImport, Guid("1E5BB2A8-4CBE-46A6-B45C-EECC6FA1BDF4"), CoClass(typeof(NAVRPResultClass))]
    public interface NAVRPResult : INAResult
    {
    }
}
