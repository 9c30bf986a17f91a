using System;
using System.Globalization;
using System.Windows.Data;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// Value converter to simplify use of projection in data bindings.
    /// </summary>
    /// <example>Use ProjectionFactory to apply a projection converter in XAML.
    /// <code>
    /// &lt;Grid.Resources&gt;
    ///     &lt;esri:ProjectionFactory x:Key='mapProjectionFactory' /&gt;
    /// &lt;/Grid.Resources&gt;
    /// &lt;esri:MapView Name="myMap" Margin="262,0,0,0" VerticalAlignment="Center"
    ///    Height="229" Extent="{Binding Source=-9864452.713447,5141900.714278,-9746088.357038,5189957.576235}"
    ///    Projection="{Binding Source={StaticResource mapProjectionFactory},
    ///                  Path=WebMercator,
    ///                  Mode=OneWay}"&gt;
    /// </code></example>
    public sealed class ProjectionConverter : IValueConverter
    {
        /// <summary>
        /// Convert the value to the parameter type.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="targetType">The targetType to be converted to, which for this converter is not used.
        /// Instead the parameter is inspected below.</param>
        /// <param name="parameter">The target spatial reference that the input geometry is to be projected to.
        /// May be a SpatialReference object, an int, or a string as per SpatialReference.Create</param>
        /// <param name="culture">The culture information. Unused.</param>
        /// <returns>Returns the input geometry projected into the spatial reference specified in the parameter.</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // try to convert it into a geometry
            if (value is Geometry && (value as Geometry).SpatialReference != null)
            {
                // The parameter may be a SpatialReference, an int id, or a string parsed first as
                // an id and otherwise passed on whole. Any other type leaves sr null and the value
                // passes through.
                SpatialReference sr = null;
                if (parameter is SpatialReference)
                {
                    sr = (SpatialReference)parameter;
                }
                else if (parameter is int)
                {
                    sr = SpatialReference.Create((int)parameter);
                }
                else if (parameter is string)
                {
                    int id = -1;
                    // Invariant culture keeps the id parse the same whatever the user's locale.
                    if (int.TryParse((string)parameter, NumberStyles.Any, CultureInfo.InvariantCulture, out id))
                    {
                        sr = SpatialReference.Create(id);
                    }
                    else
                    {
                        sr = SpatialReference.Create((string)parameter);
                    }
                }

                if (sr != null)
                {
                    // A geometry without a spatial reference never reaches this point, since the
                    // type test above skips it.
                    return GeometryEngine.Project((Geometry)value, sr);
                }
            }

            // if all else fails return the value
            return value;
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <exception cref="System.NotSupportedException">Always thrown as converting back is not supported.</exception>
        /// <param name="value">Unused.</param>
        /// <param name="targetType">Unused.</param>
        /// <param name="parameter">Unused.</param>
        /// <param name="culture">Unused.</param>
        /// <returns>Never returns.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
