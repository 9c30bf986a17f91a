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
    /// Declares a COM interface with an IID and no members, so a reference to it can be passed
    /// along or tested by a cast, nothing more.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D147913-ED2F-4155-A3F7-E4314AC3556A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITinSurfaceElement
    {
    }
}
