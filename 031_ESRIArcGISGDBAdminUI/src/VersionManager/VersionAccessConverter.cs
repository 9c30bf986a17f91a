/*
 * Maps each of the three esriVersionAccess values to a localized resource string for display, and
 * maps those same strings back for two-way binding. Any other value or text raises
 * NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GDBAdminUI.Properties;

namespace ESRI.ArcGIS.GDBAdminUI.VersionManager
{
	class VersionAccessConverter : IValueConverter
	{
		#region IValueConverter Members

		public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
		{
			// A null or non-enum value makes this unbox throw before the switch is reached.
			switch ( (esriVersionAccess)value )
			{
				case esriVersionAccess.esriVersionAccessPrivate:
					return Resources.PRIVATE;
				case esriVersionAccess.esriVersionAccessProtected:
					return Resources.PROTECTED;
				case esriVersionAccess.esriVersionAccessPublic:
					return Resources.PUBLIC;
			}

			throw new NotSupportedException();
		}

		public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
		{
			string text = (string)value;

			// The comparison is ordinal and case-sensitive, so the text must equal the resource
			// string exactly.
			if ( text == Resources.PRIVATE )
				return esriVersionAccess.esriVersionAccessPrivate;
			
			if ( text == Resources.PROTECTED )
				return esriVersionAccess.esriVersionAccessProtected;
			
			if ( text == Resources.PUBLIC )
				return esriVersionAccess.esriVersionAccessPublic;
			
			throw new System.NotSupportedException();
		}
		#endregion
	}
}
