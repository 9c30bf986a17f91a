// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Empty IUnknown-based COM interface; a managed wrapper cast to it keeps the COM object's type
    /// identity but exposes no methods to call beyond IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2FBAC284-5CE8-45E3-94E5-9C70F5D04D89"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgUserProcedureSets
    {
    }
}
