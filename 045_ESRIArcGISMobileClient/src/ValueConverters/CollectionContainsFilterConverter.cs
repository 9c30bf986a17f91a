using System;
using System.Windows.Data;
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Mobile.Client.Controls;

namespace ESRI.ArcGIS.Mobile.Client.ValueConverters
{
	/// <summary>
	/// Converts the filter list of a <see cref="FeatureListBox"/> to a boolean value if the filter is contained in the list.
	/// </summary>
	[ValueConversion(typeof(ObservableCollection<IFeatureListBoxFilter>), typeof(bool))]
	public class CollectionContainsFilterConverter : IValueConverter
	{
		/// <summary>
		/// Converts a value. 
		/// </summary>
		/// <param name="value">
		/// The value produced by the binding source.
		/// </param>
		/// <param name="targetType">
		/// The type of the binding target property.
		/// </param>
		/// <param name="parameter">
		/// The converter parameter to use.
		/// </param>
		/// <param name="culture">
		/// The culture to use in the converter.
		/// </param>
		/// <returns>
		/// A Boolean value if the parameter is contained in value.
		/// </returns>
		public object Convert(object value, Type targetType,
			object parameter, System.Globalization.CultureInfo culture)
		{
			// Only bool targets are accepted; binding this to any other property type throws.
			if (targetType != typeof(bool))
				throw new InvalidOperationException("The target type must be bool");

			ObservableCollection<IFeatureListBoxFilter> collection = value as ObservableCollection<IFeatureListBoxFilter>;
			// A null or differently typed source gives false rather than an error.
			if (collection == null)
				return false;

			// A parameter that is not an IFeatureListBoxFilter becomes null, so the result is
			// whether the collection holds a null entry.
			return collection.Contains(parameter as IFeatureListBoxFilter);
		}

		/// <summary>
		/// Always throws a NotSupported exception.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>An exception.</returns>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
