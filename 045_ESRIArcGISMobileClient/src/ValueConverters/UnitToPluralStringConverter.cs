using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using System;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// This <see cref="IValueConverter"/> is used to convert the unit to its equivalent plural label.  For instance, the value = <see cref="Unit.Meter"/>
	/// would be converted to "Meters".
	/// </summary>
	[ValueConversion(typeof(Unit), typeof(string))]
	public class UnitToPluralStringConverter : IValueConverter
	{
		#region IValueConverter Members

		/// <summary>
		/// Converts the specified <see cref="Unit"/> object into a string.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The type test makes null and non-Unit values produce an empty string instead of
			// throwing.
			if (value is Unit)
			{
				return Convert((Unit) value);
			}
			return string.Empty;
		}

		/// <summary>
		/// Converting a <see cref="string"/> back into a <see cref="Unit"/> is not supported.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		#endregion

		/// <summary>
		/// Converts the specified <see cref="Unit"/> object into a <see cref="string"/>.
		/// </summary>
		/// <returns>Formatted string.</returns>
		public static string Convert(Unit unit)
		{
			// The null check comes first, so every comparison below runs on a non-null unit.
			if (unit != null)
			{
				if (unit == Unit.Centimeter)
				{
					return Resources.Centimeters;
				}
				if (unit == Unit.Degree)
				{
					return Resources.Degrees;
				}
				if (unit == Unit.Foot)
				{
					return Resources.Feet;
				}
				if (unit == Unit.Inch)
				{
					return Resources.Inches;
				}
				if (unit == Unit.Kilometer)
				{
					return Resources.Kilometers;
				}
				if (unit == Unit.Meter)
				{
					return Resources.Meters;
				}
				if (unit == Unit.Mile)
				{
					return Resources.Miles;
				}
				if (unit == Unit.Millimeter)
				{
					return Resources.Millimeters;
				}
				if (unit == Unit.NauticalMile)
				{
					return Resources.NauticalMiles;
				}
				if (unit == Unit.Yard)
				{
					return Resources.Yards;
				}
				if(unit == Unit.Hectare)
				{
					return Resources.Hectares;
				}
				if (unit == Unit.Acre)
				{
					return Resources.Acres;
				}

				// Units without a plural resource show their ToString text, which is not
				// pluralized. UnitToAreaStringConverter builds its fallback label from this
				// method, so changes here also change area labels for units it does not list.
				return unit.ToString();
			}

			return string.Empty;
		}
	}
}
