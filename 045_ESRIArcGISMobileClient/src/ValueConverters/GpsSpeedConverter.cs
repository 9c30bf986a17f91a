/*
 * One-way converter that builds speed text from the current GPS connection's Speed, using a metric
 * or a US resource format string chosen by the application's unit system setting.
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
    public class GpsSpeedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unboxing cast throws unless a boxed double is bound.
            double speedInMetersPerSecond = (double)value;
            string strSpeedText = string.Empty;

            // Metric shows the Speed value as it is; any other unit system first converts it with
            // Unit.FromUnitToUnit from kilometer units to mile units.
            if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
            {
				strSpeedText = string.Format(Resources.SpeedFormatStringMetric,
					MobileApplication.Current.GpsConnectionManager.Connection.Speed);
            }
            else
            {
				double valueInMPH = Unit.FromUnitToUnit(MobileApplication.Current.GpsConnectionManager.Connection.Speed, Unit.Kilometer, Unit.Mile);
                strSpeedText = string.Format(Resources.SpeedFormatStringUS, valueInMPH);
            }

            return strSpeedText;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
