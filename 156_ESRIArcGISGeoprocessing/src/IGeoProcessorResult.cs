// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Describes one geoprocessing run, as returned by IGeoProcessor2.ExecuteASync and passed to
    /// each IGeoProcessorEvents3 callback: its esriJobStatus, its highest severity, and its message
    /// count, with per-index severity through GetSeverity.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DA29E289-A395-4FFD-8641-80D065510E20"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeoProcessorResult
    {
        esriJobStatus Status { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int MaxSeverity { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int MessageCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSeverity([In] int Index);
    }
}
