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
    /// Declares IWorkspaceExtension by its IID as an IUnknown-based, automation-compatible
    /// interface. It has no members, so a cast to it only tests whether the object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E3E1D64D-F3C1-486D-AB0B-D87273B01943"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceExtension
    {
    }
}
