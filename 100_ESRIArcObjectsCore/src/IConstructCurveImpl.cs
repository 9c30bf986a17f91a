/*
 * Declares a single-method, IUnknown-based COM interface. ConstructOffset passes both polycurves
 * as interface pointers, with the offset, an integer offsetHow code and a bevel distance as plain
 * values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("FC008C82-4CC0-11D1-834E-0000F8775BE9")]
    [TypeLibType((short) 0x300)]
    [ComImport]
    [InterfaceType(1)]
    public interface IConstructCurveImpl
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructOffset([In, MarshalAs(UnmanagedType.Interface)] IPolycurve dstCurve, [In, MarshalAs(UnmanagedType.Interface)] IPolycurve srcCurve, double Offset, int offsetHow, double bevelDistance);
    }
}
