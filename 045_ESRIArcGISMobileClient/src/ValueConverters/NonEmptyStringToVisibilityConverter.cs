/*
 * WPF converter that shows an element only when the bound value is a non-empty string; it can be
 * used as a resource or written inline as a markup extension. A null, non-string or empty value
 * gives Collapsed unless the converter parameter names another Visibility. For example, a
 * parameter of "hidden" gives Hidden for an empty string.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// Converts non empty string to its associated visibility value.
	/// </summary>
	public class NonEmptyStringToVisibilityConverter :
		System.Windows.Markup.MarkupExtension, IValueConverter
	{
		/// <summary>
		/// Single instance handed out by ProvideValue, created on first use.
		/// </summary>
		private static NonEmptyStringToVisibilityConverter _instance;

		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, 
			CultureInfo culture)
		{
			// Only bindings whose target is a Visibility property are accepted.
			if (targetType != typeof(Visibility))
				throw new InvalidOperationException("The target type must be System.Windows.Visibility");

			Visibility visibility = Visibility.Visible;

			string stringValue = value as string;
			if (string.IsNullOrEmpty(stringValue))
			{
				visibility = Visibility.Collapsed;

				// Evaulate the parameter to determine the default visibility when the string is empty.

				string defaultVisibilityValue = parameter as string;
				if (!string.IsNullOrEmpty(defaultVisibilityValue))
				{
					// Parsed case-insensitively; a name that is not a Visibility member makes
					// Enum.Parse throw.
					object defaultVisibility = Enum.Parse(typeof(Visibility), defaultVisibilityValue, true);
					if (defaultVisibility != null)
						visibility = (Visibility)defaultVisibility;
				}
			}
			return visibility;
		}

		public object ConvertBack(object value, Type targetType, object parameter, 
			CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region MarkupExtension Members

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			if (_instance == null)
				_instance = new NonEmptyStringToVisibilityConverter();
			return _instance;
		}

		#endregion
	}
}
