// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Imports a memberless IUnknown-based interface by Guid. A cast to it only confirms that the
    /// underlying COM object supports this interface ID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BAEAEDD9-8146-4F75-A96C-11A85DE9553F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeServerSetup
    {
    }
}
