/*
 * Declares a COM interface with two ways of dividing a polyline, both taking an
 * esriConstructDivideEnum mode. ConstructDivideEqual takes a count of divisions, while
 * ConstructDivideLength takes a length together with an asRatio flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [Guid("8680C0E0-377F-11D2-BCC5-0000F875BCCE")]
    [TypeLibType(0x100)]
    [ComImport]
    [InterfaceType(1)]
    public interface IConstructGeometryCollection
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructDivideEqual([In, MarshalAs(UnmanagedType.Interface)] IPolyline divideSource, int numDivisions, [In] esriConstructDivideEnum divideHow);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructDivideLength([In, MarshalAs(UnmanagedType.Interface)] IPolyline divideSource, double Length, bool asRatio, [In] esriConstructDivideEnum divideHow);
    }
}
