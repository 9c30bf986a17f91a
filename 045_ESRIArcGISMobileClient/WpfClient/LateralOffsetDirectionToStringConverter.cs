// Written from its callers: the text shown for a lateral offset direction.
using System;
using System.Globalization;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// Converts a lateral offset direction to the text shown for it.
	/// </summary>
	[ValueConversion(typeof(LateralOffsetDirection), typeof(string))]
	public class LateralOffsetDirectionToStringConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is LateralOffsetDirection)
				return Convert((LateralOffsetDirection)value);
			return string.Empty;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}

		public static string Convert(LateralOffsetDirection direction)
		{
			switch (direction)
			{
				case LateralOffsetDirection.Left:
					return Properties.Resources.LeftDirection;
				case LateralOffsetDirection.Right:
					return Properties.Resources.RightDirection;
				default:
					return Properties.Resources.None;
			}
		}
	}
}
