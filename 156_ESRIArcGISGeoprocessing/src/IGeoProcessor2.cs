// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Extends IGeoProcessor with a run call that returns an IGeoProcessorResult instead of a
    /// VARIANT, and with registration for IGeoProcessorEvents3 sinks, whose callbacks each receive
    /// that result type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B03D00E5-9724-40BF-B0D6-E70B694BD23F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeoProcessor2 : IGeoProcessor
    {
        /// <summary>
        /// Takes no ITrackCancel, unlike Execute; the returned IGeoProcessorResult carries Status,
        /// MaxSeverity and the message count for the run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeoProcessorResult ExecuteASync([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IVariantArray Values);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterGeoProcessorEvents3([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorEvents3 geoProcessorEvents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnRegisterGeoProcessorEvents3([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorEvents3 geoProcessorEvents);
    }
}
