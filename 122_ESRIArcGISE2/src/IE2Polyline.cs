/*
 * Builds and edits a native polyline's vertex list from doubles or E2Point objects, and reads or
 * overwrites a vertex at a given integer index.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("44469ECE-03CD-4DF4-BCC3-8663652C6384")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2Polyline : IE2Geometry
    {
        void AddCoordinate([In] double dX, [In] double dY, [In] double dZ);
        void GetCoordinate([In] int vertex, [In, Out] ref double dX, [In, Out] ref double dY,
          [In, Out] ref double dZ);
        void SetCoordinate([In] int vertex, [In] double dX, [In] double dY, [In] double dZ);
        void AddPoint([In, MarshalAs(UnmanagedType.Interface)] E2Point pPoint);
        /// <summary>
        /// The ref E2Point is marshalled both ways, so the caller's variable may be replaced by the
        /// point for that vertex.
        /// </summary>
        void Point([In] int vertex, [In, Out] [MarshalAs(UnmanagedType.Interface)] ref E2Point ppPoint);
    }
}
