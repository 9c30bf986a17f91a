// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// IUnknown-based and flagged FOleAutomation, so its signatures are expected to stay
    /// Automation-compatible. Its body declares no members at all.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B863F893-3E5E-42FE-A3D5-5669FF1089BB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDisplayAdmin
    {
    }
}
