// Written from its callers; GUID as in part 106's declaration of the same name.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TOCControl
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5EEB268C-9B77-406D-8FC5-489324D0758B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITOCBuddy
    {
    }
}
