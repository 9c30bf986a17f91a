using System;
using System.Text;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Linq;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    [ValueConversion(typeof(ReadOnlyObservableCollection<ValidationError>), typeof(string))]
    public class ValidationErrorsToStringConverter : System.Windows.Markup.MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Converts a value
        /// </summary>
        /// <param name="value">The value</param>
        /// <param name="targetType">The target type</param>
        /// <param name="parameter">A parameter</param>
        /// <param name="culture">The culture info</param>
        /// <returns>The converted value</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            StringBuilder builder = new StringBuilder();
            ReadOnlyObservableCollection<ValidationError> errors = value as ReadOnlyObservableCollection<ValidationError>;
            if (errors != null)
            {
                // Errors without content are skipped; each remaining message ends with a line
                // break, and a null or non-error input yields an empty string.
                foreach (var error in errors.Where(e => e.ErrorContent != null))
                {
                    builder.AppendLine(error.ErrorContent.ToString());
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Converts back a value
        /// </summary>
        /// <param name="value">The value</param>
        /// <param name="targetType">The target type</param>
        /// <param name="parameter">A parameter</param>
        /// <param name="culture">The culture info</param>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #region MarkupExtension

        /// <summary>
        /// Used as a markup extension, every XAML use gets this one shared instance, which holds no
        /// per-binding state.
        /// </summary>
        static ValidationErrorsToStringConverter _instance;

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            if (null == _instance)
                _instance = new ValidationErrorsToStringConverter();
            return _instance;
        }
        #endregion // MarkupExtension members
    }
}
