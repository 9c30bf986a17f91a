/*
 * Native entry points in RuntimeCoreNETDesktop.dll for symbols, each Cdecl with a bool marshalled
 * as one byte, plus integer constants for symbol usage.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Symbology;

namespace RuntimeCoreNet
{
    internal static class CoreSymbolNativeMethods
    {
        /// <summary>
        /// Looks up the symbol a renderer gives for a graphic's attributes, passing back a native
        /// symbol handle and its type through the out parameters.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreSymbol_GetSymbolFromGraphic(IntPtr pNativeRenderer, IntPtr pNativeAttributes, out IntPtr pNativeSymbol, out CoreSymbolType symbolType);

        /// <summary>
        /// Draws a swatch of a symbol at the requested width, height, DPI and background color for
        /// the given geometry type; pixels come back in a NativeByteBuffer, with outWidth and
        /// outHeight giving the size produced.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreSymbol_GetSwatchPixels(IntPtr pNativeSymbol, int width, int height, float dpi, uint back_color, CoreGeometryType geometryType, out NativeByteBuffer pixels, out int outWidth, out int outHeight);

        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreSymbol_Dispose(IntPtr pNativeSymbol);

        /// <summary>
        /// Copies a symbol into a second native handle returned through the out parameter.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreSymbol_CloneSelf(IntPtr pNativeSymbol, out IntPtr pNativeSymbolClone);
    }

    /// <summary>
    /// Usage constants: Unused is zero and DontCare is the negative value -2.
    /// </summary>
    internal static class CoreSymbolUsage
    {
        public const int Unused = 0;
        public const int DontCare = -2;
    }
}
