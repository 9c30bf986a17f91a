/*
 * Turns a line style, given as the enum or its name, into a DoubleCollection of dash and gap
 * lengths for use as a dash pattern in a binding. Solid, null and unmatched styles give null, so
 * the line draws unbroken. Only the forward direction is supported.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using EsriSymbols = ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client.FeatureService.Symbols
{
    /// <summary>
    /// SLS line style ToObject Converter
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class DashArrayConverter : IValueConverter
    {
        /// <summary>
        /// Converts from line style to dash array
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="targetType">Target type</param>
        /// <param name="parameter">Parameter</param>
        /// <param name="culture">Culture info</param>
        /// <returns>Dash array, or null for a solid line</returns>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // value.ToString() is parsed without regard to case, so the enum itself or a name
                // such as "dash" both work. An unknown name makes Enum.Parse throw rather than
                // reach the default case.
                EsriSymbols.SimpleLineSymbol.LineStyle style = (EsriSymbols.SimpleLineSymbol.LineStyle)
                    Enum.Parse(typeof(EsriSymbols.SimpleLineSymbol.LineStyle), value.ToString(), true);

                // Entries alternate dash length and gap length. As a stroke dash array, these
                // lengths are multiples of the stroke thickness.
                DoubleCollection dashArray = new DoubleCollection();

                switch (style)
                {
                    case EsriSymbols.SimpleLineSymbol.LineStyle.Dash:
                        dashArray.Add(5);
                        dashArray.Add(1);
                        break;
                    // For example, DashDot gives 2,1,1,1: a dash of two units, a gap of one, a dot
                    // of one, a gap of one, and then the pattern repeats.
                    case EsriSymbols.SimpleLineSymbol.LineStyle.DashDot:
                        dashArray.Add(2);
                        dashArray.Add(1);
                        dashArray.Add(1);
                        dashArray.Add(1);
                        break;
                    case EsriSymbols.SimpleLineSymbol.LineStyle.DashDotDot:
                        dashArray.Add(2);
                        dashArray.Add(1);
                        dashArray.Add(1);
                        dashArray.Add(1);
                        dashArray.Add(1);
                        dashArray.Add(1);
                        break;
                    case EsriSymbols.SimpleLineSymbol.LineStyle.Dot:
                        dashArray.Add(1);
                        dashArray.Add(1);
                        break;
                    // Solid and any style without its own case return null instead of an empty
                    // collection, so no dash pattern is applied.
                    case EsriSymbols.SimpleLineSymbol.LineStyle.Solid:
                    default:
                        return null;
                }
                return dashArray;
            }
            return null;
        }


        /// <summary>
        /// Not supported
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="targetType">Target type</param>
        /// <param name="parameter">Parameter</param>
        /// <param name="culture">Culture info</param>
        /// <returns>Line style</returns>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Any binding that pushes a value back through this converter throws.
            throw new NotImplementedException();
        }
    }
}
