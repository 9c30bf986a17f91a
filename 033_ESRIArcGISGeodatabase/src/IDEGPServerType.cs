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
    /// Empty COM interface. A failed QueryInterface for this Guid makes the cast throw.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("64FC42A8-ED4E-4981-8340-574A6C31F705"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEGPServerType
    {
    }
}
