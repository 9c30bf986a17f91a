/*
 * Declares, for COM interop through the IUnknown vtable, an interface that takes an input point
 * and reports the nearest edge or junction as an integer ID with a location point.
 */
namespace ESRI.ArcGIS.NetworkAnalysis
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geometry;

    [ComImport, Guid("246C27A0-276C-4fbb-8D61-1163159E7F4B"), TypeLibType((short)0x100), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPointToEID
    {
        /// <summary>
        /// All three results return through out parameters, so the callee creates the Location
        /// object and nothing is passed in to be filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNearestEdge([MarshalAs(UnmanagedType.Interface), In] IPoint inputPoint, out int nearestEdgeEID, [Out, MarshalAs(UnmanagedType.Interface)] out IPoint Location, out double percent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNearestJunction([MarshalAs(UnmanagedType.Interface), In] IPoint inputPoint, out int nearestJunctionEID, [MarshalAs(UnmanagedType.Interface), Out] out IPoint Location);
    }
}
