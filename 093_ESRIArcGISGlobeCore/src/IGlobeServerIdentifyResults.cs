// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// This IUnknown-based interface declares no members. Any member added here must match the
    /// native slot order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("912CAB55-8507-446C-ACF7-2A75E69324C8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeServerIdentifyResults
    {
    }
}
