/*
 * Declares a COM interface that .NET code calls through runtime interop. Each of its three methods
 * takes a circular arc and two segments as COM interface pointers, plus a hint point. Because
 * every method returns void, a failing HRESULT from the native side is raised as an exception
 * rather than returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [Guid("ED4B7FB0-8799-11D1-BC78-0000F875BCCE")]
    [TypeLibType((short)0x300)]
    [ComImport]
    [InterfaceType(1)]
    public interface IConstructCircularArcImpl
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructFilletPoint([In, MarshalAs(UnmanagedType.Interface)] ICircularArc thisArc, [In, MarshalAs(UnmanagedType.Interface)] ISegment s1, [In, MarshalAs(UnmanagedType.Interface)] ISegment s2, [In, MarshalAs(UnmanagedType.Interface)] IPoint from, [In, MarshalAs(UnmanagedType.Interface)] IPoint hintPoint);
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructFilletRadius([In, MarshalAs(UnmanagedType.Interface)] ICircularArc thisArc, [In, MarshalAs(UnmanagedType.Interface)] ISegment s1, [In, MarshalAs(UnmanagedType.Interface)] ISegment s2, double inRadius, [In, MarshalAs(UnmanagedType.Interface)] IPoint hintPoint);
      /// <summary>
      /// minRadius and maxRadius are passed by reference. The native side can therefore read the
      /// caller's values and write its results back into both doubles.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void QueryFilletRadiusRange([In, MarshalAs(UnmanagedType.Interface)] ISegment s1, [In, MarshalAs(UnmanagedType.Interface)] ISegment s2, [In, MarshalAs(UnmanagedType.Interface)] IPoint hintPoint, ref double minRadius, ref double maxRadius);
    }
}
