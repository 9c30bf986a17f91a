using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using System.Globalization;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// This <see cref="System.Windows.Data.IValueConverter" />   is used to convert the unit to its equivalent singular label.  For instance, the value =
	/// <see cref="Unit.Meter" />   would be converted to "Meter".
	/// </summary>
	[ValueConversion(typeof (Unit), typeof (string))]
	public class UnitToSingularStringConverter : IValueConverter
	{
		#region IValueConverter Members
		/// <summary>
		/// Converts the specified <see cref="Unit" />  object into a string.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A null value casts to a null Unit and yields an empty string. Any value that is not
			// a Unit throws InvalidCastException here, whereas the plural converter returns an
			// empty string in that case.
			return Convert((Unit) value);
		}

		/// <summary>
		/// Converting a string back into a <see cref="Unit" /> is not supported.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		#endregion

		/// <summary>
		/// Converts the specified <see cref="Unit" />  object into a string.
		/// </summary>
		/// <returns>Formatted string.</returns>
		public static string Convert(Unit unit)
		{
			// Matches against the predefined Unit instances. Units not listed here, including
			// Hectare and Acre, fall through to their own ToString text.
			if (unit == Unit.Centimeter)
			{
				return Resources.Centimeter;
			}
			if (unit == Unit.Degree)
			{
				return Resources.Degree;
			}
			if (unit == Unit.Foot)
			{
				return Resources.Foot;
			}
			if (unit == Unit.Inch)
			{
				return Resources.Inch;
			}
			if (unit == Unit.Kilometer)
			{
				return Resources.Kilometer;
			}
			if (unit == Unit.Meter)
			{
				return Resources.Meter;
			}
			if (unit == Unit.Mile)
			{
				return Resources.Mile;
			}
			if (unit == Unit.Millimeter)
			{
				return Resources.Millimeter;
			}
			if (unit == Unit.NauticalMile)
			{
				return Resources.NauticalMile;
			}
			if (unit == Unit.Yard)
			{
				return Resources.Yard;
			}
			if (unit != null)
			{
				return unit.ToString();
			}

			// Reached only when unit is null.
			return string.Empty;
		}
	}
}
