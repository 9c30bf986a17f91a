using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
	/// <summary>
	/// A converter that hides or shows a control based on whether it's in the tab control or not. 
	/// </summary>
	class TabToVisibilityConverter : IValueConverter
	{
		#region IValueConverter Members

		/// <summary>
		/// Only the TabItem's Name matters: "HistoricalTab" shows controls whose parameter is
		/// "Historical", any other tab shows those whose parameter is "Transactional", and every
		/// other parameter is collapsed.
		/// </summary>
		public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
		{
			if ( value is TabItem )
			{
				// We are hidding ( and showing ) the controls that are irrelevant of whether historical versioning is
				// enabled for this geodatbase or not ( we are hidding them based on the tab control )
				if ( ( value as TabItem ).Name == "HistoricalTab")
					return (string)parameter == "Historical" ? Visibility.Visible : Visibility.Collapsed;
				
				return (string)parameter == "Transactional" ? Visibility.Visible : Visibility.Collapsed;
			}
			else return Visibility.Collapsed;
		}

		public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
		{
			// The binding is one-way, so converting back is never supported.
			throw new System.NotSupportedException();
		}

		#endregion
	}
}
