/*
 * Builds and edits a native polygon's vertices, either from raw X, Y and Z doubles or from E2Point
 * objects. Vertices are addressed by integer index, and Point returns one vertex through a ref
 * argument.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("04916CF9-A8DB-4559-A3F5-5D70CC0430D2")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2Polygon : IE2Geometry
    {
        void AddCoordinate([In] double dX, [In] double dY, [In] double dZ);
        void GetCoordinate([In] int vertex, [In, Out] ref double dX, [In, Out] ref double dY,
          [In, Out] ref double dZ);
        void SetCoordinate([In] int vertex, [In] double dX, [In] double dY, [In] double dZ);
        void AddPoint([In, MarshalAs(UnmanagedType.Interface)] E2Point pPoint);
        /// <summary>
        /// ppPoint is in and out, so the caller's reference is sent and may come back as a
        /// different object.
        /// </summary>
        void Point([In] int vertex, [In, Out] [MarshalAs(UnmanagedType.Interface)] ref E2Point ppPoint);
    }
}
