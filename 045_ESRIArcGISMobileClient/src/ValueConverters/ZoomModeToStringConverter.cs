using System;
using System.Windows;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    [ValueConversion(typeof(ZoomMode), typeof(string))]
    public class ZoomModeToStringConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value
        /// </summary>
        /// <param name="value">The value</param>
        /// <param name="targetType">The target type</param>
        /// <param name="parameter">A parameter</param>
        /// <param name="culture">The culture info</param>
        /// <returns>The converted value</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The cast throws when value is null or not a ZoomMode, so this converter is only
            // meant for bindings whose source is a ZoomMode.
            ZoomMode mode = (ZoomMode)value;
            return Convert(mode);
        }

        /// <summary>
        /// Converts back a value
        /// </summary>
        /// <param name="value">The value</param>
        /// <param name="targetType">The target type</param>
        /// <param name="parameter">A parameter</param>
        /// <param name="culture">The culture info</param>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only; a two-way binding through this converter throws here.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Maps a zoom mode to its localized label; any mode not listed yields null, which a
        /// binding shows as empty text.
        /// </summary>
        public static string Convert(ZoomMode mode)
        {
            string zoomMode = null;
            switch (mode)
            {
                case ZoomMode.DragRectangle:
                    {
                        zoomMode = Resources.ZoomModeDrag;
                    }
                    break;
                case ZoomMode.ZoomBox:
                    {
                        zoomMode = Resources.ZoomModeZoomBox; ;
                    }
                    break;
            }
            return zoomMode;
        }
    }
}
