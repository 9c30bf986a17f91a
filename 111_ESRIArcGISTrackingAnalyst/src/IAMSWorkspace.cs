// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Imports a COM interface with no members, so casting a COM object to it only asks
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2F92980F-6FA7-437E-9448-90F3928E3E30"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAMSWorkspace
    {
    }
}
