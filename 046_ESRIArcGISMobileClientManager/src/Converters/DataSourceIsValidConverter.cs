/*
 * WPF value converter that reports whether a bound ProjectDataSource is valid, yielding false for
 * null or any other kind of object.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.ClientManager.Model;
using ESRI.ArcGIS.Mobile.ClientManager.Controls;
using System;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;

namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
    public class DataSourceIsValidConverter : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            ProjectDataSource source = value as ProjectDataSource;
            if (source == null)
                return false;
            return source.IsValid;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Returns null for any input, so a two-way binding gets no data source back.
            return null;
        }
        #endregion
    }
}
