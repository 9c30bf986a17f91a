/*
 * Declares the COM interface for a topology rule: origin and destination class IDs and subtypes,
 * all-subtypes flags, the rule type and a read-only GUID string. It also has ErrorShapeTypes,
 * which reports three geometry-kind flags through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport]
    [Guid("A53B59A5-2EFC-41C4-9769-C0FAA13E62E9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyRule
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ErrorShapeTypes(out bool multipoints, out bool polylines, out bool polygons);
        bool AllDestinationSubtypes { get; set; }
        bool AllOriginSubtypes { get; set; }
        int OriginClassID { get; set; }
        esriTopologyRuleType TopologyRuleType { get; set; }
        int OriginSubtype { get; set; }
        int DestinationClassID { get; set; }
        int DestinationSubtype { get; set; }
        string GUID { get; }
    }
}
