// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("60D84030-026D-41C3-8CED-321376FF799A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeViewer
    {
    }
}
