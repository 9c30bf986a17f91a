// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6424C62C-7CD9-4DFE-A14E-236071968E84"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeStatInfo
    {
    }
}
