/*
 * Declares one COM call that writes a geometry, under a transformation and display extent, into a
 * caller-supplied unmanaged buffer.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComConversionLoss, Guid("C1F45030-5836-11D0-A8F5-00608C85EDE5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWin32Shape
    {
        /// <summary>
        /// Because byteBuffer is a raw IntPtr, the caller allocates and frees that memory.
        /// byteCount and dice are passed by reference, so the call can change them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToWin32Shape([MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [MarshalAs(UnmanagedType.Interface)] IEnvelope displayExtent, [In, Out] ref int byteCount, [Out] IntPtr byteBuffer, bool compatibleBuffer, [In, Out] ref bool dice);
    }
}
