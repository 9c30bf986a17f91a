/*
 * Maps a MapLayerModelType value to a small icon bitmap for display in bindings. A null value, or
 * a type with no case, gives null.
 */
namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
    using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Media.Imaging;

    public class MapLayerModelTypetoImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            // The value is unboxed directly, so a non-null value of another type throws
            // InvalidCastException.
            switch (((MapLayerModelType)value))
            {
                case MapLayerModelType.MobileCache:
                    return new BitmapImage(new Uri(@"..\Images\FolderOpenState16.png", UriKind.Relative));

                case MapLayerModelType.StreetData:
                    return new BitmapImage(new Uri(@"..\Images\StreetMap16.png", UriKind.Relative));

                case MapLayerModelType.TileCache:
                    return new BitmapImage(new Uri(@"..\Images\Basemap.png", UriKind.Relative));

                // MobileServer and FeatureService layers share the same icon.
                case MapLayerModelType.MobileServer:
                case MapLayerModelType.FeatureService:
                    return new BitmapImage(new Uri(@"..\Images\ArcGISFileHandler16.png", UriKind.Relative));
            }
            return null;
        }

        /// <summary>
        /// One-way only: converting back always yields null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
