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
    /// Declares a memberless COM interface for this GUID. A cast to it fails with
    /// InvalidCastException if the object's QueryInterface rejects the GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("36ECAA09-80C9-4DD6-9F4D-A37552666387"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicMap
    {
    }
}
