/*
 * Turns an EditStatus into a bool for WPF bindings. EditStatus.None gives false and every other
 * status gives true. Converting back always yields null.
 */
using System;
using System.Windows;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.ClientManager.Model;

namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
    class EditStatusToBooleanConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unboxing cast requires value to be a boxed EditStatus.
            EditStatus status = (EditStatus)value;
            if (status == EditStatus.None)
                return false;
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        #endregion
    }
}
