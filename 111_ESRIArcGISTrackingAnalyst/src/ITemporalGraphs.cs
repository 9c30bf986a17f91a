// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Separate empty COM interface with its own GUID; it does not inherit ITemporalGraph, so casts
    /// to the two are checked independently.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6F453A8F-F50F-429B-83B2-7CE1CEDB47AB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalGraphs
    {
    }
}
