/*
 * Turns a bound Symbol into a toolkit SymbolDisplay element with an equal margin on every side, so
 * symbols can be shown from data bindings. Conversion works in one direction only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Toolkit.Primitives;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    internal class SymbolDisplayConverter : IValueConverter
    {
        public SymbolDisplayConverter()
        {
            // The default margin of 3 becomes Thickness(3) on all four sides of each
            // SymbolDisplay.
            Margin = 3;
        }

        public int Margin { get; set; }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var symbol = value as Symbol;

            // Null and any value that is not a Symbol give null, so nothing is displayed.
            if (symbol != null)
            {
                return new SymbolDisplay { Symbol = symbol, Margin = new Thickness(Margin) };
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Converting back is not supported, and always throws.
            throw new NotSupportedException();
        }

        #endregion
    }
}
