/*
 * Reads and writes a native point's X, Y and Z as doubles, and extends IE2Geometry.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("D726D97D-C5EB-4A6A-A7FA-855F85AE9934")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2Point : IE2Geometry
    {
        /// <summary>
        /// The three doubles are filled in place, so pass initialized locals.
        /// </summary>
        void GetCoordinates([In, Out] ref double dX, [In, Out] ref double dY,
          [In, Out] ref double dZ);
        void SetCoordinates([In] double dX, [In] double dY, [In] double dZ);
    }
}
