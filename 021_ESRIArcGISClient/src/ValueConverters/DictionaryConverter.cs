using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Data;

namespace ESRI.ArcGIS.Client.ValueConverters
{
    /// <summary>
    /// Value converter that can convert a dictionary (string, object) to a value which can then be used for binding.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Not necessary for use in Silverlight 4+ or WPF. Please bind to dictionaries directly via keys.")]
    public sealed class DictionaryConverter : IValueConverter
    {
        /// <summary>
        /// Modifies the source data before passing it to the target for display in the UI.
        /// </summary>
        /// <param name="value">The source data being passed to the target.</param>
        /// <param name="targetType">The type of the target property, as a type reference
        /// (System.Type for Microsoft .NET, a class implementing Type in 
        /// Microsoft Silverlight).</param>
        /// <param name="parameter">An optional parameter to be used in the converter logic.</param>
        /// <param name="culture">The culture of the conversion.</param>
        /// <returns>The value to be passed to the target dependency property.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            IDictionary<string, object> dictionary = value as IDictionary<string, object>;
            // The key comes from the binding's ConverterParameter; a parameter that is not a
            // string is looked up as null.
            if (dictionary != null && dictionary.ContainsKey(parameter as string))
                return dictionary[parameter as string];
            // A value that is not a string-keyed dictionary, or a key that is absent, yields null
            // instead of throwing.
            return null;
        }

        /// <summary>
        /// Modifies the target data before passing it to the source object.  This method is called only in TwoWay bindings.
        /// </summary>
        /// <param name="value">The target data being passed to the source.</param>
        /// <param name="targetType">The type of the target property, as a type reference
        /// (System.Type for Microsoft .NET, a class implementing Type in 
        /// Microsoft Silverlight).</param>
        /// <param name="parameter">An optional parameter to be used in the converter logic.</param>
        /// <param name="culture">The culture of the conversion.</param>
        /// <returns>The value to be passed to the source object.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Works only in one-way bindings; a TwoWay binding that writes back through this
            // converter throws here.
            throw new NotSupportedException();
        }
    }
}
