// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Output
{
    /// <summary>
    /// IUnknown-based COM interface with a fixed GUID and OLE automation flag that declares no
    /// members, so it is usable only for type checks and casts.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("86A8CB27-F7A5-45CD-BB69-1BE2D02F2569"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExportPDF
    {
    }
}
