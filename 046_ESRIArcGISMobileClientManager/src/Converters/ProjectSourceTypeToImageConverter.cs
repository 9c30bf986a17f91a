/*
 * Turns a project data source into an image. FileDataSource and ArcGISOnlineDataSource each get
 * their own icon, and any other non-null value gets a generic one. A null value gives no image.
 * ConvertBack returns null.
 */
using System;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.ClientManager.Models;

namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
  public class ProjectSourceTypeToImageConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      if (value == null)
        return null;

      // A missing or non-string parameter falls back to size 16. For example, parameter "32" with
      // a FileDataSource yields ..\Images\OpenProject32.png.
      string size = parameter as string;
      if (size == null)
        size = "16";

      if (value is FileDataSource)
        return new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format( "..\\Images\\OpenProject{0}.png", size), UriKind.Relative));
      if (value is ArcGISOnlineDataSource)
        return new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format("..\\Images\\ArcGISOnline{0}.png", size), UriKind.Relative));
      
      return new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format("..\\Images\\ArcGISFileHandler{0}.png", size), UriKind.Relative));
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      return null;
    }
  }
}
