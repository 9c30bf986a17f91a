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
    /// An interface identity without members, useful only for checking or casting a COM object for
    /// this GUID and passing it on.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4B745337-53D9-4F04-9D65-2A3C228D5337"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkDirections
    {
    }
}
