// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D3BC705-3F7E-4D95-904A-C569F0B7EA7E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILog
    {
    }
}
