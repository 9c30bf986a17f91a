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
	/// This <see cref="System.Windows.Data.IValueConverter" />   is used to convert the unit to its equivalent area label.  For instance, the value =
	/// <see cref="Unit.Meter" />   would be converted to "Square meters".
	/// </summary>
	[ValueConversion(typeof (Unit), typeof (string))]
	public class UnitToAreaStringConverter : IValueConverter
	{
		#region IValueConverter Members
		/// <summary>
		/// Converts the specified <see cref="Unit" />  object into a string.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A null value casts to a null Unit and yields an empty string. A value that is not a
			// Unit throws InvalidCastException.
			return Convert((Unit) value);
		}

		/// <summary>
		/// Converting a <see cref="string" /> back into a <see cref="Unit" /> is not supported.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		#endregion

		/// <summary>
		/// Converts the specified <see cref="Unit" />  object into a string for area display.
		/// </summary>
		/// <returns>Formatted string.</returns>
		public static string Convert(Unit unit)
		{
			if (unit == Unit.Centimeter)
			{
				return Resources.SquareCentimeters;
			}
			if (unit == Unit.Degree)
			{
				return Resources.SquareDegrees;
			}
			if (unit == Unit.Foot)
			{
				return Resources.SquareFeet;
			}
			if (unit == Unit.Inch)
			{
				return Resources.SquareInches;
			}
			if (unit == Unit.Kilometer)
			{
				return Resources.SquareKilometers;
			}
			if (unit == Unit.Meter)
			{
				return Resources.SquareMeters;
			}
			if (unit == Unit.Mile)
			{
				return Resources.SquareMiles;
			}
			if (unit == Unit.Millimeter)
			{
				return Resources.SquareMillimeters;
			}
			if (unit == Unit.NauticalMile)
			{
				return Resources.SquareNauticalMiles;
			}
			if (unit == Unit.Yard)
			{
				return Resources.SquareYards;
			}
			// Acre and Hectare already measure area, so they get their plain plural labels with no
			// Square prefix.
			if (unit == Unit.Acre)
			{
				return Resources.Acres;
			}
			if (unit == Unit.Hectare)
			{
				return Resources.Hectares;
			}
			if (unit != null)
			{
				// Fallback label is Resources.Square, a space, then the plural label. For a unit
				// with no plural resource, the plural label is its ToString text.
				return string.Format("{0} {1}", Resources.Square, UnitToPluralStringConverter.Convert(unit));
			}
			return string.Empty;
		}
	}
}
