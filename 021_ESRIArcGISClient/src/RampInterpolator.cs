using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Media;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Represents a range interpolator that uses ranges to generated interpolated symbols.
    /// </summary>
    public class RampInterpolator : ISymbolInterpolator, IJsonSerializable
    {
        /// <summary>
        /// Represents a new instance of the RampInterpolator class
        /// </summary>
        public RampInterpolator()
        {
        }

        /// <summary>
        /// Gets or sets the size range. This defines a range of sizes used to interpolate symbols.
        /// </summary>
        public SizeRange SizeRange
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the opacity range.This defines a range of opacity values used to interpolate symbols
        /// </summary>
        public OpacityRange OpacityRange
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Gets or sets the color range. This defines a range of colors used to interpolate symbols.
        /// </summary>
        public ColorRange ColorRange
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Gets an interpolated symbol by using a copy of the symbol and modifying the size, opacity, or color properties.
        /// </summary>
        /// <param name="symbol">The symbol that will produce an interpolated symbol.</param>
        /// <param name="graphic">The graphic that will provide the key to the numeric value.</param>
        /// <param name="startValue">The value of the lower bound.</param>
        /// <param name="endValue">The value of the upper bound.</param>
        /// <param name="objectValue">The value used to calculate the interpolated value.</param>
        /// <returns>The interpolated symbol based on the values that were provided.</returns>
        public Symbol GetInterpolatedSymbol(Symbol symbol, Graphic graphic, double startValue, double endValue, double objectValue)
        {
            if (symbol != null && SymbolInterpolatorUtility.IsSupportedSymbol(symbol))
            {
                // Both ends are shifted to start at zero. Example: start 10, end 30, object value
                // 20 gives max 20 and value 10, a factor of 0.5.
                double max = endValue - startValue,
                    value = objectValue - startValue;

                Brush brush = null;
                double size = double.NaN,
                    opacity = double.NaN;

                if (ColorRange != null) //we have a color range, so interpolate against this
                {
                    // Equal ends skip interpolation and use that colour directly.
                    if (ColorRange.From != ColorRange.To)
                        brush = InterpolateColor(value, max, ColorRange.From, ColorRange.To);
                    else
                        brush = new SolidColorBrush(ColorRange.From);
                }
                else
                    brush = SymbolInterpolatorUtility.GetSymbolBrush(symbol);

                size = SymbolInterpolatorUtility.GetSymbolSize(symbol);
                if (SizeRange != null)
                    size = InterpolateNumber(value, max, SizeRange.From, SizeRange.To);

                // Opacity is interpolated only when there is a brush, and is unclamped like size;
                // otherwise NaN is passed on.
                if (OpacityRange != null && brush != null)
                    opacity = InterpolateNumber(value, max, OpacityRange.From, OpacityRange.To);

                return SymbolInterpolatorUtility.GetInterpolatedSymbol(symbol, brush, size, opacity);
            }
            return symbol;
        }

        private double InterpolateNumber(double value, double max, double startNumber, double endNumber)
        {
            // A zero-width range (start equals end) returns the From number instead of dividing by
            // zero.
            if (max != 0)
                return (value / max) * (endNumber - startNumber) + startNumber;

            return startNumber;
        }

        private static Brush InterpolateColor(double value, double max, Color from, Color to)
        {
            //if max is 0 just return the from.
            if (max == 0)
                return new SolidColorBrush(from);

            double inverseFactor = value/max;

            // Values at or beyond either end are clamped to that end's colour before channel
            // blending, so the byte casts below stay within 0..255.
            if (inverseFactor >= 1)
                return new SolidColorBrush(to);

            if (inverseFactor <= 0)
                return new SolidColorBrush(from);

            // Example: blending R from 255 to 0 at factor 0.25 gives round(255 * 0.75) = 191.
            byte r = (byte)(Math.Round((from.R * (1 - inverseFactor)) + to.R * inverseFactor));
            byte g = (byte)(Math.Round((from.G * (1 - inverseFactor)) + to.G * inverseFactor));
            byte b = (byte)(Math.Round((from.B * (1 - inverseFactor)) + to.B * inverseFactor));
            byte a = (byte)(Math.Round((from.A * (1 - inverseFactor)) + to.A * inverseFactor));

            // compute intermediate color
            return new SolidColorBrush(Color.FromArgb(a, r, g, b));
        }

        /// <summary>
        /// Gets the JSON definition for the ramp interpolator.
        /// </summary>
        /// <returns>The JSON definition for the ramp interpolator.</returns>
        public string ToJson()
        {
            StringBuilder sb = new StringBuilder();
            using (JsonWriter writer = new JsonWriter(new StringWriter(sb)))
            {
                writer.StartObject();

                if (ColorRange != null)
                {
                    writer.StartAppendProperty("colorRange");
                    writer.WriteArrayValue(new[] { ArcGISJsonWriter.ColorToJsonColor(ColorRange.From), ArcGISJsonWriter.ColorToJsonColor(ColorRange.To) });
                }

                if (SizeRange != null)
                {
                    writer.StartAppendProperty("sizeRange");
                    // Sizes are stored in pixels and converted to points for JSON.
                    writer.WriteArrayValue(new double[] { ArcGISJsonWriter.FromPixelsToPoints(SizeRange.From), ArcGISJsonWriter.FromPixelsToPoints(SizeRange.To) });
                }

                if (OpacityRange != null)
                {
                    writer.StartAppendProperty("alphaRange");
                    // Opacity is written as opacity times 255: From 1.0 gives 255, and To
                    // 0.0 gives 0.
                    writer.WriteArrayValue(new double[] {OpacityRange.From * 255, OpacityRange.To * 255});
                }

                writer.EndObject();
            }

            return sb.ToString();
        }
    }

    /// <summary>
    /// SizeRange defines a range of sizes used to interpolate symbols.
    /// </summary>
    public class SizeRange
    {
        /// <summary>
        /// Initializes a new instance of a <see cref="SizeRange"/> class.
        /// </summary>
        public SizeRange()
        {
            // The default range shrinks from 10 at the low end to 1 at the high end.
            From = 10.0;
            To = 1.0;
        }

        /// <summary>
        /// From is a double value representing the lower end of the size range.
        /// </summary>
        public double From { get; set; }

        /// <summary>
        /// To is a double value representing the upper end of the size range.
        /// </summary>
        public double To { get; set; }
    }

    /// <summary>
    /// ColorRange defines a range of colors used by the color interpolator object to calculate a color that lies within a range of colors.
    /// This is used by the RampInterpolator to generate colors for symbols based on an input value.
    /// </summary>
    public class ColorRange
    {
        /// <summary>
        /// Initializes a new instance of a <see cref="ColorRange"/> class.
        /// </summary>
        public ColorRange()
        {
            From = Colors.White;
            To = Colors.Black;
        }

        /// <summary>
        /// From is a Color value representing the lower value being interpolated.
        /// </summary>
        public Color From { get; set; }

        /// <summary>
        /// To is a Color value representing the upper value being interpolated.
        /// </summary>
        public Color To { get; set; }
    }

    /// <summary>
    /// OpacityRange defines a range of opacity values used to interpolate symbols
    /// </summary>
    public class OpacityRange
    {
        /// <summary>
        /// Initializes a new instance of an <see cref="OpacityRange"/> class.
        /// </summary>
        public OpacityRange()
        {
            // To stays at its default of 0, so by default opacity fades from fully opaque to
            // transparent across the range.
            From = 1.0;
        }

        /// <summary>
        /// From is a double value representing the lower value being interpolated.
        /// </summary>
        public double From { get; set; }

        /// <summary>
        /// To is a double value representing the upper value being interpolated.
        /// </summary>
        public double To { get; set; }
    }
}
