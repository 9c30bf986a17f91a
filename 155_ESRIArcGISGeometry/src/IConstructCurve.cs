/*
 * Declares an IUnknown-based COM interface with three curve construction methods that take
 * polycurves or curves as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [Guid("650CFDC0-D947-11D0-830D-0000F8034032")]
    [ComImport]
    [TypeLibType((short)0x100)]
    [InterfaceType(1)]
    public interface IConstructCurve
    {
      /// <summary>
      /// offsetHow and bevelRatio are optional ref VARIANTs. Callers may omit them or pass
      /// Type.Missing, and the native side can write back into them.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructOffset([In, MarshalAs(UnmanagedType.Interface)] IPolycurve inCurve, double Offset, [MarshalAs(UnmanagedType.Struct), Optional] ref object offsetHow, [MarshalAs(UnmanagedType.Struct), Optional] ref object bevelRatio);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructKoch([In, MarshalAs(UnmanagedType.Interface)] IPolycurve p, double r, int recursionLevel);
      /// <summary>
      /// extensionsPerformed is passed by reference, so the call can report a result back through
      /// it.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructExtended([In, MarshalAs(UnmanagedType.Interface)] ICurve fromCurve, [In, MarshalAs(UnmanagedType.Interface)] ICurve toCurve, int extensionFlags, ref bool extensionsPerformed);
    }
}
