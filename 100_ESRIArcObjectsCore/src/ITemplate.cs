/*
 * Declares a COM interface for a line pattern made of mark and gap pairs kept by index. The pairs
 * can be added, read, deleted, moved or cleared. Setup binds a device context, a transformation
 * and a line symbol. QueryNextPoint and QueryNextLine step through results, and Reset starts them
 * again. Members are called by vtable slot, so their order must not change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7914E5F4-C892-11D0-8BB6-080009EE4E41")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(256)]
    public interface ITemplate
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Setup([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation, [In] [MarshalAs(UnmanagedType.Interface)] ILineSymbol lineSym);
        /// <summary>
        /// Reads the pair at Index into the mark and Gap out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPatternElement([In] int Index, out double mark, out double Gap);

        /// <summary>
        /// Takes a mark length and a gap length together, so a pattern is always extended by a
        /// whole pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPatternElement([In] double mark, [In] double Gap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeletePatternElement([In] int Index);
        /// <summary>
        /// Moves one pair from fromIndex to toIndex, changing its place in the pattern order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MovePatternElement([In] int fromIndex, [In] int toIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearPatternElements();

        /// <summary>
        /// The caller supplies the IPoint object. The angle is passed by reference, so the callee
        /// can write a new value into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNextPoint([In] [MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In] ref double pAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNextLine([In] [MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry);
        /// <summary>
        /// Resets the point and line stepping done by QueryNextPoint and QueryNextLine.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
