// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4E633CAB-AA97-4E88-B653-31C5603E2941"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStorage
    {
    }
}
