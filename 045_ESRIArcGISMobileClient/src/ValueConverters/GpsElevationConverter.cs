/*
 * One-way converter that builds elevation text from the current GPS connection's Altitude,
 * formatted with a metric or a US resource format string according to the application's unit
 * system setting.
 */
using System;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Windows;
using ESRI.ArcGIS.Mobile;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    [ValueConversion(typeof(double), typeof(string))]
    public class GpsElevationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unboxing cast throws unless a boxed double is bound.
            double elevation = (double)value;
            string strElevationText = string.Empty;

            // Metric shows the altitude value as it is; any other unit system first converts it
            // from meters to feet, for example 100 becomes about 328.
            if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
            {
				strElevationText = string.Format(Resources.ElevationFormatStringMetric,
					MobileApplication.Current.GpsConnectionManager.Connection.Altitude);
            }
            else
            {
				double valueInFeet = Unit.FromUnitToUnit(MobileApplication.Current.GpsConnectionManager.Connection.Altitude, Unit.Meter, Unit.Foot);
                strElevationText = string.Format(Resources.ElevationFormatStringUS, valueInFeet);
            }

            return strElevationText;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
