/*
 * Declares a single-method COM interface in which the multipoint, typed as IGeometryCollection, is
 * passed explicitly as the first argument alongside the curve and the point.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [TypeLibType((short) 0x300)]
    [ComImport]
    [InterfaceType(1)]
    [Guid("C733B590-879C-11D1-BC78-0000F875BCCE")]
    public interface IConstructMultipointImpl
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructTangent([In, MarshalAs(UnmanagedType.Interface)] IGeometryCollection thisMultipoint, [In, MarshalAs(UnmanagedType.Interface)] ICurve inCurve, [In, MarshalAs(UnmanagedType.Interface)] IPoint p);
    }
}
