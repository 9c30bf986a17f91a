// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CD0FB626-1980-47C4-9111-454F5182286E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeLayer
    {
    }
}
