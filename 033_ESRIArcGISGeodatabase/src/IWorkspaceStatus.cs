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
    /// Declares the IUnknown-based interface IWorkspaceStatus by its IID. It has no members, so it
    /// only identifies the interface for casts.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CD19E61C-AF55-4961-8B0E-04AD88D0B526"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceStatus
    {
    }
}
