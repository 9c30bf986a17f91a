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
    /// A COM interface with no members, flagged for OLE Automation; a cast to it is only a
    /// QueryInterface test for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B550D205-B87D-44CE-A26F-C8B95553A501"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRulerSettings
    {
    }
}
