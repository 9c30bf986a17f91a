// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Lets new GlobeHookHelper() create the GlobeHookHelperClass COM object through the CoClass
    /// attribute; it adds no members, so callers work through IGlobeHookHelper.
    /// </summary>
    [ComImport, Guid("1B480D27-4938-4195-93EA-592A1A67CC09"), CoClass(typeof(GlobeHookHelperClass))]
    public interface GlobeHookHelper : IGlobeHookHelper
    {
    }
}
