// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BD4B09A1-3616-4D23-8653-0C510BF105C5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IKmlServer
    {
    }
}
