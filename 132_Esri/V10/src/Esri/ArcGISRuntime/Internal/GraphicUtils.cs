using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// The arrays a native graphics layer takes for a batch of graphics; the kinds not asked for
    /// stay null.
    /// </summary>
    internal class GraphicArrays
    {
        public ICoreGeometry[] Geometries { get; set; }

        public CoreSpatialReference[] SpatialReferences { get; set; }

        public ICoreSymbol[] Symbols { get; set; }

        public CoreAttributes[] Attributes { get; set; }

        public CoreGraphicSimpleProperties[] Properties { get; set; }
    }

    /// <summary>
    /// Conversions between the managed graphics and colors of the 10.2 line and the values the
    /// native core takes. Written from its callers: colors travel as 32-bit ARGB, opacity as a
    /// byte, and graphics as parallel arrays of native geometries, symbols, attributes and simple
    /// properties.
    /// </summary>
    internal static class GraphicUtils
    {
        /// <summary>A color as the core's 32-bit ARGB value.</summary>
        public static uint FromColorToCore(this Color color)
        {
            return ((uint)color.A << 24) | ((uint)color.R << 16) | ((uint)color.G << 8) | color.B;
        }

        /// <summary>The core's 32-bit ARGB value as a color.</summary>
        public static Color FromCoreToColor(this uint value)
        {
            return Color.FromArgb((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
        }

        /// <summary>Same as <see cref="FromColorToCore"/> (the map grid's form).</summary>
        public static uint ToUint(this Color color)
        {
            return color.FromColorToCore();
        }

        /// <summary>Same as <see cref="FromCoreToColor"/> (the map grid's form).</summary>
        public static Color FromUint(this uint value)
        {
            return value.FromCoreToColor();
        }

        /// <summary>An opacity from 0 to 1 as a byte from 0 to 255, clamped.</summary>
        public static byte DoubleOpacityToByte(this double opacity)
        {
            if (double.IsNaN(opacity))
                return 255;
            return (byte)Math.Round(Math.Max(0, Math.Min(1, opacity)) * 255);
        }

        /// <summary>The array kinds a change of the given kinds needs.</summary>
        public static GraphicArraysOptions FromCoreGraphicChangeType_To_GraphicArrayOptions(CoreGraphicChangeType change)
        {
            var options = GraphicArraysOptions.None;
            if ((change & CoreGraphicChangeType.Geometry) != 0)
                options |= GraphicArraysOptions.Geometries;
            if ((change & CoreGraphicChangeType.Symbol) != 0)
                options |= GraphicArraysOptions.Symbols;
            if ((change & CoreGraphicChangeType.Attributes) != 0)
                options |= GraphicArraysOptions.Attributes;
            if ((change & CoreGraphicChangeType.SimpleProperties) != 0)
                options |= GraphicArraysOptions.Properties;
            return options;
        }

        public static GraphicArrays GraphicsToArrays(GraphicArraysOptions options, IEnumerable<Graphic> graphics, Symbol defaultSymbol,
                                                     bool wrapAround, SpatialReference mapSpatialReference)
        {
            return GraphicsToArrays(options, graphics, null, defaultSymbol, wrapAround, mapSpatialReference);
        }

        /// <summary>
        /// Makes the arrays of the asked kinds for the graphics, in their order. With per-graphic
        /// change kinds, a graphic gets an entry only for what changed (null otherwise). Around
        /// the dateline (wrapAround) geometries are first normalized to the central meridian; a
        /// graphic without a symbol takes the default symbol.
        /// </summary>
        public static GraphicArrays GraphicsToArrays(GraphicArraysOptions options, IEnumerable<Graphic> graphics, IList<CoreGraphicChangeType> changeTypes,
                                                     Symbol defaultSymbol, bool wrapAround, SpatialReference mapSpatialReference)
        {
            var list = graphics == null ? new List<Graphic>() : graphics.ToList();
            var result = new GraphicArrays();
            int count = list.Count;
            if ((options & GraphicArraysOptions.Geometries) != 0)
                result.Geometries = new ICoreGeometry[count];
            if ((options & GraphicArraysOptions.SpatialReferences) != 0)
                result.SpatialReferences = new CoreSpatialReference[count];
            if ((options & GraphicArraysOptions.Symbols) != 0)
                result.Symbols = new ICoreSymbol[count];
            if ((options & GraphicArraysOptions.Attributes) != 0)
                result.Attributes = new CoreAttributes[count];
            if ((options & GraphicArraysOptions.Properties) != 0)
                result.Properties = new CoreGraphicSimpleProperties[count];

            for (int i = 0; i < count; i++)
            {
                var graphic = list[i];
                var change = changeTypes != null && i < changeTypes.Count ? changeTypes[i] : CoreGraphicChangeType.AllProperties;
                if (result.Geometries != null && (change & CoreGraphicChangeType.Geometry) != 0 && graphic.Geometry != null)
                {
                    var geometry = graphic.Geometry;
                    if (wrapAround && geometry.SpatialReference != null && geometry.SpatialReference.IsPannable)
                        geometry = GeometryEngine.NormalizeCentralMeridianOfGeometry(geometry);
                    result.Geometries[i] = geometry.GetCoreGeometry();
                }
                if (result.SpatialReferences != null && graphic.Geometry != null)
                    result.SpatialReferences[i] = graphic.Geometry.GetCoreSpatialReference();
                if (result.Symbols != null && (change & CoreGraphicChangeType.Symbol) != 0)
                    result.Symbols[i] = Symbol.GetCoreSymbol(graphic.Symbol ?? defaultSymbol);
                if (result.Attributes != null && (change & CoreGraphicChangeType.Attributes) != 0)
                    result.Attributes[i] = CreateCoreAttributes(graphic.Attributes);
                if (result.Properties != null)
                {
                    result.Properties[i] = new CoreGraphicSimpleProperties
                    {
                        Visible = graphic.IsVisible,
                        Selected = graphic.IsSelected,
                        ZIndex = graphic.ZIndex
                    };
                }
            }
            return result;
        }

        private static CoreAttributes CreateCoreAttributes(IDictionary<string, object> attributes)
        {
            long length;
            uint attributeCount;
            var bytes = NativeBufferUtils.AttributesToBytes(attributes, out length, out attributeCount);
            IntPtr pAttributes;
            Interop.HandleException(CoreAttributesNativeMethods.CoreAttributes_Create(out pAttributes, bytes, (uint)length, attributeCount));
            return new CoreAttributes(pAttributes);
        }
    }
}
