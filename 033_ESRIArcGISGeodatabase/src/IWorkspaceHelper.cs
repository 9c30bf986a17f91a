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
    /// Declares the IUnknown-based interface IWorkspaceHelper by its IID with no members. Code can
    /// only query for it or pass it along as a typed reference.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B52D34F7-68FB-459D-89DF-2A3518FB0C7E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceHelper
    {
    }
}
