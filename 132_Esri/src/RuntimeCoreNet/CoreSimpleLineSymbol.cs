/*
 * Wraps a native simple line symbol with a width, a uint color and a style, and declares the two
 * native entry points that create one and read it back. The fill and marker wrappers use this
 * class for their outlines: they pass its pointer in on create and wrap returned outline pointers
 * in it.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
	internal class CoreSimpleLineSymbol : CoreSymbol
    {
        internal CoreSimpleLineSymbol(float width, uint colorRGBA, CoreSimpleLineSymbolStyle coreSimpleLineSymbolStyle)
        {
            Interop.HandleException(CoreSimpleLineSymbolNativeMethods.CoreSimpleLineSymbol_Create(out m_NativeSymbol, width, colorRGBA, coreSimpleLineSymbolStyle));
        }

        /// <summary>
        /// Adopts a pointer already made on the native side, as when a fill or marker outline is
        /// read back.
        /// </summary>
        internal CoreSimpleLineSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out float width, out uint coreColor, out CoreSimpleLineSymbolStyle coreStyle)
        {
            // All three values come straight from native out parameters, with no buffer to decode.
            Interop.HandleException(CoreSimpleLineSymbolNativeMethods.CoreSimpleLineSymbol_GetInfo(this.m_NativeSymbol, out width, out coreColor, out coreStyle));
        }
    }

    internal class CoreSimpleLineSymbolNativeMethods
    {
        /// <summary>
        /// Cdecl imports from RuntimeCoreNETDesktop.dll returning a one-byte bool; the style enum
        /// crosses the boundary at its underlying integer value.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreSimpleLineSymbol_Create(out System.IntPtr ppNativeSimpleLineSymbol, float width, uint colorRGBA, CoreSimpleLineSymbolStyle style);
        [DllImport("RuntimeCoreNETDesktop.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool CoreSimpleLineSymbol_GetInfo(System.IntPtr pNativeSimpleLineSymbol, out float width, out uint colorRGBA, out CoreSimpleLineSymbolStyle style);
    }
}
