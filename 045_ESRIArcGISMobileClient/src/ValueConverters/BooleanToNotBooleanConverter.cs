/*
 * One-way WPF binding converter that inverts a bool. Convert throws unless the target type is bool
 * and expects the source to be a non-null bool, since it casts directly. ConvertBack always throws
 * NotSupportedException.
 */
using System;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// Converts a Boolean value to its negated value.
	/// </summary>
	[ValueConversion(typeof(bool), typeof(bool))]
	public class BooleanToNotBooleanConverter :
		IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, 
			System.Globalization.CultureInfo culture)
		{
			if (targetType != typeof(bool))
				throw new InvalidOperationException("The target type must be bool");

			return !(bool)value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, 
			System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
