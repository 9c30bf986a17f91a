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
    /// Declares a member-less COM interface keyed by its IID, so holding it lets code pass the
    /// reference on or check support by casting.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4538DEA2-F50B-4100-B592-C5477AE73F07"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITraceNetworkName
    {
    }
}
