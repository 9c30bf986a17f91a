// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("35B96685-B287-4A12-A314-3B08F9D728C8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISymbol3D
    {
    }
}
