// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("19C75673-9D35-4856-9840-5426E2822DCA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPropSet
    {
    }
}
