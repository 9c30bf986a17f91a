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
    /// Lets new HookHelper() create the HookHelperClass COM object through the CoClass attribute;
    /// it adds no members, so callers work through IHookHelper.
    /// </summary>
    [ComImport, Guid("4EE459BF-37CD-42BA-B450-00A6D5C1C046"), CoClass(typeof(HookHelperClass))]
    public interface HookHelper : IHookHelper
    {
    }
}
