// Written from its callers: checks a menu item when the bound object is the item's parameter.
using System;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// Converts a value to true when it is the same object as the converter parameter.
	/// </summary>
	[ValueConversion(typeof(object), typeof(bool))]
	public class ObjectReferenceEqualsToBooleanConverter :
		IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			return object.ReferenceEquals(value, parameter);
		}

		public object ConvertBack(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			if (value is bool && (bool)value)
				return parameter;
			return Binding.DoNothing;
		}

		#endregion
	}
}
