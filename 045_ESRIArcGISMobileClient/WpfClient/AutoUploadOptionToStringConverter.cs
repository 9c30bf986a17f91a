// Written from its callers: the text shown for an automatic upload option.
using System;
using System.Globalization;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// Converts an automatic upload option to the text shown for it.
	/// </summary>
	[ValueConversion(typeof(AutoUploadOption), typeof(string))]
	public class AutoUploadOptionToStringConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is AutoUploadOption)
				return Convert((AutoUploadOption)value);
			return string.Empty;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		public static string Convert(AutoUploadOption option)
		{
			switch (option)
			{
				case AutoUploadOption.WhenDataChanges:
					return Properties.Resources.WhenDataChanges;
				case AutoUploadOption.TimeInterval:
					return Properties.Resources.TimeInterval;
				case AutoUploadOption.WhenCradled:
					return Properties.Resources.WhenCradled;
				default:
					return Properties.Resources.Never;
			}
		}
	}
}
