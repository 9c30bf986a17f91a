using System;
using System.Windows.Data;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    /// <summary>
    /// Represents a converter used to covert a feature to a swatch bitmap image
    /// </summary>
    internal class FeatureToSwatchConverter : IValueConverter
    {
        /// <summary>
        /// Only ImageSource targets are supported; any other target throws. Non-feature values and
        /// feature types with no swatch give null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetType != typeof(ImageSource))
                throw new InvalidOperationException("The target type must be ImageSource");
            Feature feature = value as Feature;
            if (feature == null)
                return null;
            ImageSource swatchImage = null;
            // Use the cache rather than having it generated for each streaming point
            if (feature.FeatureType.Swatch != null)
                swatchImage = _cache.GetBitmapSource(feature.FeatureType.Swatch);
            return swatchImage;
        }

        /// <summary>
        /// One-way only; converting back always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        BitmapSourceCache _cache = new BitmapSourceCache();
    }
}
