// Written from its callers: the text shown for a PDOP value.
using System;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// Converts a PDOP value to the text shown for it.
	/// </summary>
	[ValueConversion(typeof(double), typeof(string))]
	public class PdopToStringConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is double)
				return Convert((double)value);
			return string.Empty;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		public static string Convert(double pdop)
		{
			return pdop.ToString("0.#", CultureInfo.CurrentUICulture);
		}
	}
}
