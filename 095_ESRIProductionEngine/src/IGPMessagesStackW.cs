// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Empty COM interface known only by its GUID; it declares no slots beyond IUnknown, so it
    /// serves for QueryInterface and type identity.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1640ACB4-C08C-4041-B4C7-661D87CAA926"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPMessagesStackW
    {
    }
}
