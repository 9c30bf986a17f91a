/*
 * Declares a COM interface for reading an origin-destination cost matrix. First, origin and
 * destination indices are found from a location plus a curb approach. Those indices are then used
 * to ask which destinations are populated or ranked for an origin, and to read cost values by
 * attribute index. The Query methods fill ILongArray or IDoubleArray objects that the caller
 * supplies, rather than returning new arrays.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    [Guid("640f6408-3868-4990-8699-cde0042f5d17")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    
    public interface INAODCostMatrix
    {
        int FindOriginIndex([In, MarshalAs(UnmanagedType.Interface)] INALocation Location, [In] esriNACurbApproachType curbApproach);
        int FindDestinationIndex([In, MarshalAs(UnmanagedType.Interface)] INALocation Location, [In] esriNACurbApproachType curbApproach);
        /// <summary>
        /// These SpecialName get_ methods stand in for indexed properties, which C# cannot declare
        /// on an interface.
        /// </summary>
        [SpecialName]
        int get_PopulatedDestinationCount([In] int originIndex);
        void QueryPopulatedDestinationIndices([In] int originIndex, [In, Out, MarshalAs(UnmanagedType.Interface)] ILongArray destinationIndices);
        [SpecialName]
        bool get_IsPopulated([In] int originIndex, [In] int destinationIndex);
        [SpecialName]
        int get_DestinationIndexByRank([In] int originIndex, [In] int rank);
        void QueryRankedDestinationIndices([In] int originIndex, [In, Out, MarshalAs(UnmanagedType.Interface)] ILongArray destinationIndices);
        [SpecialName]
        double get_Value([In] int originIndex, [In] int destinationIndex, [In] int attributeIndex);
        void QueryValues([In] int originIndex, [In] int destinationIndex, [In, Out, MarshalAs(UnmanagedType.Interface)] IDoubleArray values);
    }

}
