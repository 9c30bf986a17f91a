// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("516EF5B8-4EAB-4A16-B6CC-5DC0EAA11772"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeLayerInfo
    {
    }
}
