// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// With nothing declared inside, this type is useful only as a QueryInterface target identified
    /// by its GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3A648CBF-B817-4E52-9927-1209E7016253"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerConnectionAOI
    {
    }
}
