// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Callback sink in which every method takes the IGeoProcessorResult it concerns as its first
    /// argument, so a handler can tell runs apart by that object. The callbacks cover message
    /// batches, progress text, percentage and visibility, and hooks before and after tool
    /// execution.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("967547DD-F28D-41C3-8DCB-1E03E9C67153"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeoProcessorEvents3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProcessMessages([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorResult result, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages pMsgs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProgressMessage([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorResult result, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        /// <summary>
        /// The percentage arrives as a double with no range fixed by the signature, so a handler
        /// driving a bounded progress display has to clamp it itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProgressPercentage([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorResult result, [In] double percentage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProgressShow([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorResult result, [In] bool Show);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PostToolExecute([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorResult result);
        /// <summary>
        /// PreToolExecute sits after PostToolExecute in the vtable, because slot order follows
        /// declaration, not call order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PreToolExecute([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorResult result);
    }
}
