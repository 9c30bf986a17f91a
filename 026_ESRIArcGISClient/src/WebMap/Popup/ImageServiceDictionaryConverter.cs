using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace ESRI.ArcGIS.Client.WebMap.Popup
{
    /// <summary>
    /// Converter that wraps a field dictionary and adds the raster attributes matching its item pixel value.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ImageServiceDictionaryConverter : IValueConverter
    {
        /// <summary>
        /// Sets or gets a mapping of values to their raster attributes. 
        /// </summary>
        public RasterAttributesList RasterAttributesList { get; set; }
        #region IValueConverter Members

        /// <summary>
        /// Wraps the given dictionary and adds the raster attributes that share its item pixel value.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not a string-keyed object dictionary, null included, is returned
            // unchanged and not wrapped.
            if (!(value is IDictionary<string, object>))
                return value;

            var dictionary = new SafeFieldDictionaryConverter.SafeFieldDictionaryWrapper<object>(value as IDictionary<string, object>);

            // The key goes through the wrapper, so it is decoded before lookup; a key of this form
            // has no tokens and is left unchanged.
            if (dictionary.ContainsKey("Raster.ItemPixelValue") && RasterAttributesList != null)
            {
                // Only a string pixel value is matched; any other type turns into null and is
                // skipped.
                var pixelValue = dictionary["Raster.ItemPixelValue"] as string;

                if (!string.IsNullOrEmpty(pixelValue))
                {
                    // get attribute values that share the ItemPixelValue
                    var att = RasterAttributesList.FirstOrDefault(atts => atts.Any(att1 => att1.Key == "Value" && att1.Value == pixelValue));
                    if (att != null)
                    {
                        // add the raster attributes to the dictionary
                        foreach (RasterAttribute rastAtt in att)
                        {
                            // Keys get a "Raster." prefix so they sit next to
                            // "Raster.ItemPixelValue". Add writes through the indexer, so existing
                            // entries are overwritten and do not throw, and the values land in the
                            // caller's own dictionary.
                            dictionary.Add("Raster." + rastAtt.Key, rastAtt.Value);
                        }
                    }
                }
            }

            return dictionary;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {

            throw new NotImplementedException();
        }

        #endregion
    }

    /// <summary>
    /// List of raster attribute sets
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class RasterAttributesList : List<RasterAttributes>
    { }

    /// <summary>
    /// List of raster attributes
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class RasterAttributes : List<RasterAttribute>
    { }

    /// <summary>
    /// Single raster attribute
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class RasterAttribute
    {
        /// <summary>
        /// The raster attribute key, or name
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// The raster attribute value
        /// </summary>
        public string Value { get; set; }
    }
}
