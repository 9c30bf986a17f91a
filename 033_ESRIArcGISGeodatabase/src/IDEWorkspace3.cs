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
    /// Declares no members, so code can only cast a COM object to it, which queries for the Guid
    /// above, or pass it on.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5CDE99BF-AAC2-4A88-8DC9-F0349E360D3A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEWorkspace3
    {
    }
}
