// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// Declares no members, so through this import it serves only for QueryInterface by its GUID;
    /// any added method must follow the native vtable order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1DC32765-5AF9-449D-8C66-0436ED772E1F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INADirectionsWindowOptions
    {
    }
}
