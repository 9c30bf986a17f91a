// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Binds the interface ID in the Guid attribute as an IUnknown-based COM interface with no
    /// members, so casting a COM object to it only queries for that ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D264DA63-9A28-417C-AE15-36FD94516576"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeDisplayRendering3
    {
    }
}
