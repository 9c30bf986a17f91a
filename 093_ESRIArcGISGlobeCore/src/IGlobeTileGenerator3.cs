// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Serves as the base interface of the GlobeTileGenerator coclass interface. It declares no
    /// members, so that type inherits only this Guid's identity.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("75AD28C9-2233-4B10-BCC6-1E2C302B677B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeTileGenerator3
    {
    }
}
