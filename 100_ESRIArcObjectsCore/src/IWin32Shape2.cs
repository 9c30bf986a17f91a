/*
 * Extends IWin32Shape with ExportToWin32ShapeEx, which takes a clipping geometry where the base
 * call takes an envelope, plus a modifyTangents flag. The base call is declared again here so that
 * it holds the first slot of this interface's own vtable, ahead of the new call.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComConversionLoss, Guid("AB5EB1E9-90CC-11D4-9F6A-00C04F6BDF0D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWin32Shape2 : IWin32Shape
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToWin32Shape([MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [MarshalAs(UnmanagedType.Interface)] IEnvelope displayExtent, [In, Out] ref int byteCount, [Out] IntPtr byteBuffer, bool compatibleBuffer, [In, Out] ref bool dice);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToWin32ShapeEx(bool modifyTangents, [MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [MarshalAs(UnmanagedType.Interface)] IGeometry clipShape, [In, Out] ref int byteCount, [Out] IntPtr byteBuffer, bool compatibleBuffer, [In, Out] ref bool dice);
    }
}
