/*
 * Turns a raw native pointer plus a type tag into the matching managed wrapper, for symbols,
 * renderers and symbol interpolators. The composite symbol, simple renderer and temporal renderer
 * wrappers call these factories whenever a native read hands back a pointer, so a new wrapper type
 * also needs a case here. Each factory returns null for a zero pointer before it looks at the tag.
 */
using System;

namespace RuntimeCoreNet
{
	internal static class CoreSymbolHelper
	{
        /// <summary>
        /// Picks the wrapper class from symbolType and passes the pointer unchanged to that class's
        /// pointer constructor.
        /// </summary>
        public static ICoreSymbol CreateSymbol(IntPtr coreSymbol, CoreSymbolType symbolType)
        {
            if (coreSymbol == IntPtr.Zero)
                return null;

            switch (symbolType)
            {
                case CoreSymbolType.st_simple_marker_symbol:
                    return new CoreSimpleMarkerSymbol(coreSymbol);

                case CoreSymbolType.st_simple_line_symbol:
                    return new CoreSimpleLineSymbol(coreSymbol);

                case CoreSymbolType.st_simple_fill_symbol:
                    return new CoreSimpleFillSymbol(coreSymbol);

                case CoreSymbolType.st_picture_marker_symbol:
                    return new CorePictureMarkerSymbol(coreSymbol);

                case CoreSymbolType.st_picture_fill_symbol:
                    return new CorePictureFillSymbol(coreSymbol);

                // Text symbols and texture font marker symbols share one wrapper class.
                case CoreSymbolType.st_text_symbol:
                case CoreSymbolType.st_texture_font_marker_symbol:
                    return new CoreTextSymbol(coreSymbol);

                case CoreSymbolType.st_cim_symbol:
                    return new CoreCimSymbol(coreSymbol);

                case CoreSymbolType.st_composite_symbol:
                    return new CoreCompositeSymbol(coreSymbol);

                case CoreSymbolType.st_sphere_marker_symbol:
                    return new CoreSphereSymbol(coreSymbol);

                case CoreSymbolType.st_box_marker_symbol:
                    return new CoreBoxSymbol(coreSymbol);

                case CoreSymbolType.st_cylinder:
                    return new CoreConeSymbol(coreSymbol);

                case CoreSymbolType.st_tube_symbol3d:
                    return new CoreTubeSymbol(coreSymbol);
                
                case CoreSymbolType.st_model_symbol3d:
                    return new CoreModelSymbol(coreSymbol);

                case CoreSymbolType.st_composite_distance_symbol3d:
                    return new CoreDistanceCompositeSymbol(coreSymbol);

                case CoreSymbolType.st_diamond_symbol3d:
                    return new CoreDiamondSymbol(coreSymbol);

                case CoreSymbolType.st_tetrahedron_symbol3d:
                    return new CoreTetrahedronSymbol(coreSymbol);

                // Any other symbol type still gets a wrapper, CoreUnknownSymbol, instead of an
                // exception, so any non-zero pointer yields a wrapper.
                default:
                    return new CoreUnknownSymbol(coreSymbol);
            }
        }

        /// <summary>
        /// Unlike CreateSymbol, this throws NotSupportedException for any renderer type not listed,
        /// while rt_none still gets a CoreUnknownRenderer.
        /// </summary>
        public static ICoreRenderer CreateRenderer(System.IntPtr coreRenderer, CoreRendererType rendererType)
        {
            if (coreRenderer == IntPtr.Zero)
                return null;

            switch (rendererType)
            {
                case CoreRendererType.rt_simple:
                    return new CoreSimpleRenderer(coreRenderer);

                case CoreRendererType.rt_unique_value:
                    return new CoreUniqueValueRenderer(coreRenderer);

                case CoreRendererType.rt_class_break:
                    return new CoreClassBreaksRenderer(coreRenderer);

                case CoreRendererType.rt_none:
                    return new CoreUnknownRenderer(coreRenderer);

                default:
                    throw new NotSupportedException("rendererType");
            }
        }

        /// <summary>
        /// Used for a temporal renderer's symbol ager: Unknown gets a
        /// CoreUnknownSymbolInterpolator, and any other unlisted type throws NotSupportedException.
        /// </summary>
        public static ICoreSymbolInterpolator CreateSymbolInterpolator(IntPtr coreSymbolAger, CoreSymbolInterpolatorType interpolatorType)
        {
            if (coreSymbolAger == IntPtr.Zero)
                return null;

            switch (interpolatorType)
            {
                case CoreSymbolInterpolatorType.RampInterpolator:
                    return new CoreRampInterpolator(coreSymbolAger);

                case CoreSymbolInterpolatorType.TimeClassBreaksAger:
                    return new CoreTimeClassBreaksAger(coreSymbolAger);

                case CoreSymbolInterpolatorType.Unknown:
                    return new CoreUnknownSymbolInterpolator(coreSymbolAger);

                default:
                    throw new NotSupportedException("interpolatorType");
            }
        }
	}
}
