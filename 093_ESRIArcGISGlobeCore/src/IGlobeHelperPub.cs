// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2602E6F2-4BE1-4D5F-99FA-666D8B598E22"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeHelperPub
    {
    }
}
