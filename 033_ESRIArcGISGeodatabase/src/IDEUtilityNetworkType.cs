// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares no members, so a cast to it is only a QueryInterface check for the Guid above, and
    /// it adds no callable slots.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("035D63B9-5C4F-4031-BBCA-8A70B6ADDD57"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEUtilityNetworkType
    {
    }
}
