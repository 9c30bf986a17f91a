// Written from its callers: the text shown for a GPS fix status.
using System;
using System.Globalization;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// Converts a GPS fix status to the text shown for it.
	/// </summary>
	[ValueConversion(typeof(GpsFixStatus), typeof(string))]
	public class GpsFixStatusToStringConverter : IValueConverter
	{
		/// <summary>
		/// Gives the text for a GpsFixStatus value; anything else, null included, becomes an empty
		/// string rather than an error, so a binding to a missing or wrongly typed source shows
		/// nothing.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is GpsFixStatus)
				return Convert((GpsFixStatus)value);
			return string.Empty;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Maps each known fix status to its text from the application's resources; being public
		/// and static, code can call it without a converter instance.
		/// </summary>
		public static string Convert(GpsFixStatus fixStatus)
		{
			switch (fixStatus)
			{
				case GpsFixStatus.Gps:
					return Properties.Resources.GPS;
				case GpsFixStatus.DGPS:
					return Properties.Resources.DGPS;
				case GpsFixStatus.PPS:
					return Properties.Resources.PPS;
				case GpsFixStatus.RTK:
					return Properties.Resources.RTK;
				case GpsFixStatus.Float:
					return Properties.Resources.FLOAT;
				case GpsFixStatus.Estimated:
					return Properties.Resources.EST;
				case GpsFixStatus.Invalid:
					return Properties.Resources.NoFix;
				// Any other value, such as an integer cast to the enum, shows its enum name or
				// number without localization.
				default:
					return fixStatus.ToString();
			}
		}
	}
}
