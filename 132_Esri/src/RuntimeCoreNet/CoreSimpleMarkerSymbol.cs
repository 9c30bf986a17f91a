/*
 * Wraps a native simple marker symbol with size, color, style, an optional outline, angle, offsets
 * and angle alignment, and reads them all back. Only the outline needs translation both ways: a
 * wrapper becomes a raw pointer on create, and a returned pointer becomes a new
 * CoreSimpleLineSymbol, or null for zero.
 */
using System;

namespace RuntimeCoreNet
{
	internal class CoreSimpleMarkerSymbol : CoreSymbol
    {
        internal CoreSimpleMarkerSymbol(float size, uint colorRGBA, CoreSimpleMarkerStyle coreSimpleMarkerStyle, CoreSimpleLineSymbol coreOutline, double angle, float xoffset, float yoffset, CoreMarkerAngleAlignment alignment)
        {
            // A null outline is sent as IntPtr.Zero.
            IntPtr outline = IntPtr.Zero;
            if (coreOutline != null)
            {
                outline = coreOutline.GetPtr();
            }

            Interop.HandleException(CoreSimpleMarkerSymbolNativeMethods.CoreSimpleMarkerSymbol_Create(out m_NativeSymbol, size, colorRGBA, coreSimpleMarkerStyle, outline, angle, xoffset, yoffset, alignment));
        }

        internal CoreSimpleMarkerSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out float size, out uint colorRGBA, out CoreSimpleMarkerStyle coreSimpleMarkerStyle, out CoreSimpleLineSymbol coreOutline, out double angle, out float xoffset, out float yoffset, out CoreMarkerAngleAlignment alignment)
        {
            IntPtr coreOutlineTemp = IntPtr.Zero;
            Interop.HandleException(CoreSimpleMarkerSymbolNativeMethods.CoreSimpleMarkerSymbol_GetInfo(this.m_NativeSymbol, out size, out colorRGBA, out coreSimpleMarkerStyle, out coreOutlineTemp, out angle, out xoffset, out yoffset, out alignment));
            // A zero pointer means no outline.
            coreOutline = coreOutlineTemp != IntPtr.Zero ? new CoreSimpleLineSymbol(coreOutlineTemp) : null;
        }
	}
}
