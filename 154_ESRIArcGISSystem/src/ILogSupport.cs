// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("70B2EEEF-FB0D-4C43-B46F-CCBE462C69A3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILogSupport
    {
    }
}
