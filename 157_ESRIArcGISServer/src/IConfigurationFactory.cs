// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Declares no members; it is a COM type identified only by its GUID, and casting to it queries
    /// an object for that interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D2B54F3C-1257-428B-B199-BFA6A258DC6D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConfigurationFactory
    {
    }
}
