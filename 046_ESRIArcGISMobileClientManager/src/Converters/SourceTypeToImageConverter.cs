/*
 * Picks an icon for a data source object in WPF bindings. File sources, ArcGIS Online sources and
 * every other non-null value each map to their own PNG under ..\Images, and null maps to no image.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Mobile.ClientManager.Model;

namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
    [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", MessageId = "T", Justification = "Per spec")]
    public class SourceTypeToImageConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // The converter parameter is appended to the file name as a size and defaults to "16"
            // when missing or not a string. For example, "32" with an ArcGIS Online source gives
            // ..\Images\ArcGISOnline32.png.
            string size = parameter as string;
            if (size == null)
            {
                size = "16";
            }

            if (value is FileDataSource)
            {
                return new BitmapImage(
                    new System.Uri(string.Format(@"..\Images\OpenProject{0}.png", size), 
                    System.UriKind.Relative));
            }
            else if (value is ArcGISOnlineDataSource)
            {
                return new BitmapImage(
                   new System.Uri(string.Format(@"..\Images\ArcGISOnline{0}.png", size),
                   System.UriKind.Relative));
            }
            else
            {
                return new BitmapImage(
                    new System.Uri(string.Format(@"..\Images\ArcGISFileHandler{0}.png", size),
                    System.UriKind.Relative));
            }                
        }

        /// <summary>
        /// Conversion is one-way; ConvertBack always returns null.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
