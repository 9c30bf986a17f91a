using System;
using System.Windows.Data;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
    /// <summary>
    /// Converts an <see cref="IPage"/> to a Boolean value indicating whether the page has menu items (<c>True</c>) or not (<c>False</c>).
    /// </summary>
    [ValueConversion(typeof(IPage), typeof(bool))]
    public class IsPageMenuEmptyConverter : IValueConverter
    {
        /// <summary>
        /// Converts an <see cref="IPage"/> to a Boolean value indicating whether the page has menu items (<c>True</c>) or not (<c>False</c>).
        /// </summary>
        /// <param name="value">The <see cref="IPage"/> to convert. </param>
        /// <param name="targetType">This parameter is not used.</param>
        /// <param name="parameter">This parameter is not used</param>
        /// <param name="culture">This parameter is not used.</param>
        /// <returns><c>True</c> if the <paramref name="value"/> has menu items, <c>False</c> otherwise.</returns>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null page or a value that is not an IPage converts to false rather than throwing,
            // so a binding that has no page yet shows as having no menu.
            IPage page = value as IPage;
            if (page == null)
                return false;

            // A page whose MenuItems is null is treated the same as one with an empty list.
            if (page.MenuItems == null)
                return false;

            return page.MenuItems.Count > 0;
        }

        /// <summary>
        /// Converts a Boolean value to an <see cref="IPage"/>. (Not implemented)
        /// </summary>
        /// <param name="value">The Boolean value to convert back to an <see cref="IPage"/>.</param>
        /// <param name="targetType">The type to convert to; should be <see cref="IPage"/>. </param>
        /// <param name="parameter">This parameter is not used.</param>
        /// <param name="culture">This parameter is not used.</param>
        /// <returns>An <see cref="IPage"/>.</returns>
        /// <exception cref="NotImplementedException">This method has not been implemented.</exception>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings can use this converter; a two-way binding would throw here
            // when the target changes.
            throw new NotImplementedException();
        }

    }
}
