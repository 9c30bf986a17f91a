// Written from its callers: checks a menu item when an enum value equals the item's parameter.
using System;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// Converts an enum value to true when its name equals the converter parameter.
	/// </summary>
	[ValueConversion(typeof(Enum), typeof(bool))]
	public class EnumToBooleanConverter :
		IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			if (value == null || parameter == null)
				return false;
			return string.Equals(value.ToString(), parameter.ToString(), StringComparison.Ordinal);
		}

		public object ConvertBack(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			if (value is bool && (bool)value && parameter != null)
				return Enum.Parse(targetType, parameter.ToString());
			return Binding.DoNothing;
		}

		#endregion
	}
}
