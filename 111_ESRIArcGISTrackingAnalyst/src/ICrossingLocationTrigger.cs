// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// This interface declares nothing, which is why the CrossingLocationTrigger wrapper built on
    /// it gives callers no members of its own.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BFC4C041-5D65-4BF7-9C8C-A916B95493FC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICrossingLocationTrigger
    {
    }
}
