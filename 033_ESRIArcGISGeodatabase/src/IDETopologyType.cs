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
    /// Has no members to call; a cast to it succeeds only when the object answers QueryInterface
    /// for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E1375B68-B0F0-4FA2-A374-EC25D12267FD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDETopologyType
    {
    }
}
