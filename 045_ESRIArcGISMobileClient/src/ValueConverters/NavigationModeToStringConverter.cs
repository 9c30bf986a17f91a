/*
 * Turns a navigation mode into a display string from the resources, either through WPF binding or
 * by calling the static method directly. Conversion is one-way: ConvertBack throws. Modes the
 * switch does not list yield null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
  [ValueConversion(typeof(WPF.NavigationMode), typeof(string))]
  public class NavigationModeToStringConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // A null or non-NavigationMode value makes this cast throw.
      NavigationMode navigationMode = (NavigationMode)value;
      return Convert(navigationMode);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }

    public static string Convert(NavigationMode mode)
    {
      // Stays null for any mode not handled below.
      string modeString = null;
      switch (mode)
      {
        case NavigationMode.None:
          modeString = ESRI.ArcGIS.Mobile.Client.Properties.Resources.NavigationModeNone;
          break;
        case NavigationMode.Pan:
          modeString = ESRI.ArcGIS.Mobile.Client.Properties.Resources.NavigationModePan;
          break;
        case NavigationMode.Recenter:
          modeString = ESRI.ArcGIS.Mobile.Client.Properties.Resources.NavigationModeRecenter;
          break;
        case NavigationMode.ZoomIn:
          modeString = ESRI.ArcGIS.Mobile.Client.Properties.Resources.NavigationModeZoomIn;
          break;
        case NavigationMode.ZoomOut:
          modeString = ESRI.ArcGIS.Mobile.Client.Properties.Resources.NavigationModeZoomOut;
          break;
      }
      return modeString;
    }
  }
}
