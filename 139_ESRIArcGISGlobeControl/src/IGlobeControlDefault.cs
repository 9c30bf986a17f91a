// Written from its callers; GUID as in part 106's declaration of the same name.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeControl
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9240329E-1EDD-428D-AFD6-356313EC9008"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeControlDefault
    {
    }
}
