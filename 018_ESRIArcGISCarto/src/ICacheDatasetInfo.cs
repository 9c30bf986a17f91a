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
    /// No members; use as with a null check when support is optional, since a direct cast throws if
    /// QueryInterface for this GUID fails.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("92B79676-2BB2-404C-AB7A-0C730B93ABA8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICacheDatasetInfo
    {
    }
}
