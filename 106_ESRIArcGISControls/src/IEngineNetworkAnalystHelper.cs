/*
 * Declares a COM vtable interface with calls to add a named network location from a point, delete
 * all network locations, solve, and get street directions. Names travel as BSTRs and points as
 * interface pointers.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.NetworkAnalyst;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("9A8B09A3-B728-472B-B623-7D936EE166C3")]
    public interface IEngineNetworkAnalystHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddNetworkLocation([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteAllNetworkLocations();
        /// <summary>
        /// The return attribute marshals the directions container back to managed code as a COM
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INAStreetDirectionsContainer GetDirections();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Solve();
    }
}
