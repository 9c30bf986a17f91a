/*
 * Converts a list of project extensions into a new list holding only those whose
 * CanExtendFeatureSourceProperties is true, keeping their order. Any value that is not an
 * IList<IProjectExtension>, including null, converts to null, and converting back always yields
 * null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using ESRI.ArcGIS.Mobile.ClientManager.Extensions;

namespace ESRI.ArcGIS.Mobile.ClientManager.Converters
{
    public class CapabiltiesTabVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            IList<IProjectExtension> extns = value as IList<IProjectExtension>;
            if (extns == null)
            {
                return null;
            }
            // A new list is built and returned, so the bound source list is left unchanged.
            IList<IProjectExtension> extnsCapab = new List<IProjectExtension>();
            foreach (var extn in extns)
            {
                if (extn.CanExtendFeatureSourceProperties)
                {
                    extnsCapab.Add(extn);
                }
            }
            return extnsCapab;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
