// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("91FDD485-3B7A-4A34-8A82-04E46CD5C458"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITimeZone
    {
    }
}
