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
    /// Declares a member-less COM interface identified by its IID, so a cast to it only tests
    /// whether the underlying COM object supports it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E8AE39DA-FF1D-4C35-8CA7-704655D45CE5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITinNodeInfo
    {
    }
}
