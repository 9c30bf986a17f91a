// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The declaration order is the vtable order that the native object implements, so members must
    /// stay in this sequence even where the grouping looks untidy.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7AE56100-B1BF-4111-9C88-56C54BAE30D6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IActionGEN
    {
        double Version { get; }
        string Name { get; }
        string RulesDescription { get; }
        bool ContinueProcessing { get; }
        string Alias { get; set; }
        string Label { get; set; }
        string Type { get; }
        bool IsEnabled { get; set; }
        bool StopProcessing { get; set; }
        int EvaluationCount { get; }
        int StopProcessingCount { get; }
        int FilteredCount { get; }
        int ModifiedCount { get; }
        int ProcessedCount { get; }
        /// <summary>
        /// ClearCounts sits between the read-only counters and ActionCategory. Moving it would
        /// shift the ActionCategory accessors into the wrong slots.
        /// </summary>
        void ClearCounts();
        ESRI.ArcGIS.Carto.enumActionCategory ActionCategory { get; set; }
    }
}
