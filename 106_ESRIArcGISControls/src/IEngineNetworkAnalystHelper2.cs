/*
 * Extends the network analyst helper with calls that add a location from any geometry and move a
 * named location to a new point or geometry.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.NetworkAnalyst;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("716D2D32-DD52-4881-9990-893A4E86BFD8"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineNetworkAnalystHelper2 : IEngineNetworkAnalystHelper
    {
        /// <summary>
        /// The four base methods are repeated first, in the base order, so their vtable slots match
        /// before the new members follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddNetworkLocation([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteAllNetworkLocations();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        INAStreetDirectionsContainer GetDirections();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Solve();
        /// <summary>
        /// The Ex variants take IGeometry instead of IPoint, so one declaration accepts points and
        /// other geometry types alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddNetworkLocationEx([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The move calls identify the location only by the Name string, passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveNetworkLocation([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveNetworkLocationEx([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
