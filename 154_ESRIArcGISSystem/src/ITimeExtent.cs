// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5F9FDB38-844A-4BB1-88DF-710B1309EAFE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITimeExtent
    {
    }
}
