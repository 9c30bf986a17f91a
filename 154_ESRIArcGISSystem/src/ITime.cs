// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3A51341F-AC23-4BA1-8206-0CFED9AD2CDB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITime
    {
    }
}
