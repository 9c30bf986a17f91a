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
    /// Member-less COM interface identified by its GUID alone. Using it means casting a wrapper,
    /// which issues QueryInterface and throws when the object does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0AC3DA24-E1E8-421B-982D-8B116CBF16B0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUpgradeProductLibraryMVPCommand
    {
    }
}
