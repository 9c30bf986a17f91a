/*
 * Converts a map data source type into an icon loaded from a relative URI. The converter parameter
 * sets the size suffix of the file name and defaults to "16". For example, MobileCache with the
 * parameter "32" gives "..\Images\OpenProject32.png". Types not listed, and a null value, give
 * null, and converting back always yields null.
 */
using System;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using System.Globalization;
using System.Windows.Media.Imaging;

namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
  public class MapDatasourceTypetoImageConverter : IValueConverter
  {
    #region IValueConverter members

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (value == null)
        return null;

      String strVal = parameter as String;
      if (strVal == null)
        strVal = "16";

      // The value must be a MapDataSourceType. Any other non-null value makes this cast throw.
      MapDataSourceType dataSourceType = (MapDataSourceType)value;
      switch (dataSourceType)
      {
        case MapDataSourceType.MobileServer:
        case MapDataSourceType.TileServiceLayer:
          return new BitmapImage(new Uri(string.Format("..\\Images\\ArcGISFileHandler{0}.png", strVal), UriKind.Relative));
        case MapDataSourceType.MobileCache:
        case MapDataSourceType.StreetLayer:
        case MapDataSourceType.TileCacheLayer:
          return new BitmapImage(new Uri(string.Format("..\\Images\\OpenProject{0}.png", strVal), UriKind.Relative));
        default:
          return null;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return null;
    }
    #endregion
  }
}
