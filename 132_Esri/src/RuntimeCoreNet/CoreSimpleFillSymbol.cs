/*
 * Wraps a native simple fill symbol made of a style, a uint color and an optional simple line
 * outline, and reads those three back, rewrapping the outline pointer.
 */
using System;

namespace RuntimeCoreNet
{
	internal class CoreSimpleFillSymbol : CoreSymbol
    {
        internal CoreSimpleFillSymbol(CoreSimpleFillSymbolStyle coreSimpleFillSymbolStyle, uint colorRGBA, CoreSimpleLineSymbol coreOutline)
        {
            // A null outline is sent as IntPtr.Zero.
            IntPtr outline = IntPtr.Zero;
            if (coreOutline != null)
            {
                outline = coreOutline.GetPtr();
            }

            Interop.HandleException(CoreSimpleFillSymbolNativeMethods.CoreSimpleFillSymbol_Create(out m_NativeSymbol, coreSimpleFillSymbolStyle, colorRGBA, outline));
        }

        internal CoreSimpleFillSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out CoreSimpleFillSymbolStyle coreSimpleFillSymbolStyle, out uint colorRGBA, out CoreSimpleLineSymbol coreOutline)
        {
            IntPtr coreOutlineTemp = IntPtr.Zero;
            Interop.HandleException(CoreSimpleFillSymbolNativeMethods.CoreSimpleFillSymbol_GetInfo(this.m_NativeSymbol, out coreSimpleFillSymbolStyle, out colorRGBA, out coreOutlineTemp));
            // A zero outline pointer gives null; otherwise a new CoreSimpleLineSymbol wraps the
            // returned pointer.
            coreOutline = coreOutlineTemp != IntPtr.Zero ? new CoreSimpleLineSymbol(coreOutlineTemp) : null;
        }
	}
}
