using System;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// Provides a converter to convert an AutoPostTimeUnit to string.
	/// </summary>
	[ValueConversion(typeof(AutoPostTimeUnit), typeof(string))]
	public class AutoPostTimeUnitToStringConverter : IValueConverter
	{
		/// <summary>
		/// Converts a value. 
		/// </summary>
		/// <param name="value">
		/// The value produced by the binding source.
		/// </param>
		/// <param name="targetType">
		/// The type of the binding target property.
		/// </param>
		/// <param name="parameter">
		/// The converter parameter to use.
		/// </param>
		/// <param name="culture">
		/// The culture to use in the converter.
		/// </param>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The value is cast straight to AutoPostTimeUnit, so a null or other type from the
			// binding throws instead of falling to Unknown.
			return AutoPostTimeUnitToStringConverter.Convert((AutoPostTimeUnit)value);
		}

		/// <summary>
		/// Always throws a NotSupported exception.
		/// </summary>
		/// <param name="value">
		/// The value that is produced by the binding target.
		/// </param>
		/// <param name="targetType">
		/// The type to convert to.
		/// </param>
		/// <param name="parameter">
		/// The converter parameter to use.
		/// </param>
		/// <param name="culture">
		/// The culture to use in the converter.
		/// </param>
		/// <returns>
		/// An exception.
		/// </returns>
		public object ConvertBack(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Converts an AutoPostTimeUnit to a string.
		/// </summary>
		/// <param name="unit">AutoPostTimeUnit value to Convert.</param>
		/// <returns>The string representation of the AutoPostTimeUnit.</returns>
		public static string Convert(AutoPostTimeUnit unit)
		{
			// Anything other than Minutes or Hours, including undefined enum values, maps to the
			// Unknown text.
			switch (unit)
			{
				case AutoPostTimeUnit.Minutes:
					return Properties.Resources.Minutes;
				case AutoPostTimeUnit.Hours:
					return Properties.Resources.Hours;

				default:
					return Properties.Resources.Unknown;
			}
		}
	}
}
