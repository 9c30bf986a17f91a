// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// GUID-only COM interface with no methods. Type tests and casts against it query the
    /// underlying object for support.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DCE32BB7-EFA4-4D4F-A817-972EFFBC94B3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxTextFile
    {
    }
}
