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
    /// Empty COM interface: casting to it queries the object for this GUID, and no members are
    /// declared to call afterwards.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B1661FCC-5E05-4955-BF33-73BFB679C20A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkSource
    {
    }
}
