using System;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Helper class to get bitmap handle info
    /// </summary>
    [ValueConversion(typeof(string), typeof(BitmapSource))]
    public class SystemIconConverter : IValueConverter
    {
        /// <summary>
        /// From an Icon, get a corresponding BitmapSource which can be used as an image source
        /// </summary>
        /// <param name="value">Icon</param>
        /// <param name="type">convert type</param>
        /// <param name="parameter">arguments</param>
        /// <param name="culture">culture</param>
        /// <returns>BitmapSource</returns>
        public object Convert(object value, Type type, object parameter, System.Globalization.CultureInfo culture)
        {
            // The bound value is ignored, and the icon is chosen by ConverterParameter alone.
            // Without a parameter, no image is shown.
            if (parameter == null)
            {
                return null;
            }

            // The parameter must match a public static SystemIcons property name exactly,
            // including case, for example "Warning". An unknown name yields null instead of
            // throwing.
            PropertyInfo pi = typeof(System.Drawing.SystemIcons).GetProperty(
                                                                    parameter.ToString(),
                                                                    BindingFlags.Public | BindingFlags.Static);
            if (pi == null)
            {
                return null;
            }

            System.Drawing.Icon icon = pi.GetValue(null, null) as System.Drawing.Icon;

            if (icon == null)
            {
                return null;
            }

            // Int32Rect.Empty takes the whole icon, and FromEmptyOptions keeps its native size.
            return Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }

        /// <summary>
        /// Not Supported.
        /// </summary>
        /// <param name="value">value</param>
        /// <param name="type">convert type</param>
        /// <param name="parameter">arguments</param>
        /// <param name="culture">culture</param>
        /// <returns>object</returns>
        public object ConvertBack(object value, Type type, object parameter, CultureInfo culture)
        {
            // This converter is one-way only.
            throw new NotSupportedException();
        }
    }
}
