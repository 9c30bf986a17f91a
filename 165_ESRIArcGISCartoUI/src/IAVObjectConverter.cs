// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
    /// <summary>
    /// Having no members, casting a COM object to this type only queries it for this GUID; no
    /// methods can be called.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8090FFA7-15E2-445C-89C4-55B1FA685982"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAVObjectConverter
    {
    }
}
