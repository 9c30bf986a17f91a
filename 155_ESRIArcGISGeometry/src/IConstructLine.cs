/*
 * Declares an IUnknown-based COM interface with two line construction methods. One works from
 * three points, a length and an acute-angle flag; the other from an existing line and an
 * esriSegmentExtension value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [Guid("199120B6-C677-11D0-8307-0000F8034032")]
    [ComImport]
    [TypeLibType(0x100)]
    [InterfaceType(1)]
    public interface IConstructLine
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructAngleBisector([In, MarshalAs(UnmanagedType.Interface)] IPoint from, [In, MarshalAs(UnmanagedType.Interface)] IPoint through, [In, MarshalAs(UnmanagedType.Interface)] IPoint to, double Length, bool useAcuteAngle);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructExtended([In, MarshalAs(UnmanagedType.Interface)] ILine InLine, [In] esriSegmentExtension extendHow);
    }
}
